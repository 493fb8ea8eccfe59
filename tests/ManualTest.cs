/*
 * Checks that Manual.pdf lies beside the assembly holding Form1 and begins with the PDF signature.
 */
using System.IO;
using NUnit.Framework;

namespace FTC_Fiber_Temperature_Controller.Tests
{
    [TestFixture]
    public class ManualTest
    {
        [Test]
        public void ManualPdfLiesBesideTheProgram()
        {
            string folder = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
            string manual = Path.Combine(folder, "Manual.pdf");

            // The path doubles as the failure message.
            Assert.IsTrue(File.Exists(manual), manual);
            StringAssert.StartsWith("%PDF", File.ReadAllText(manual));
        }
    }
}
