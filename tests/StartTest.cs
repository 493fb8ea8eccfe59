/*
 * Starts the main window twice in one working directory. The first start must write the default
 * version, limits and connector count, open the driver window and hide the second connector's
 * labels. The second start must open no driver window and show the limits it finds in the file.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace FTC_Fiber_Temperature_Controller.Tests
{
    [TestFixture]
    public class StartTest : FormTest
    {
        [Test]
        public void FirstStartWritesTheDataFilesAndOpensTheDriverWindowLaterStartsReadTheLimits()
        {
            Form1 first = ShowForm1();

            Assert.AreEqual(new[] { "1.01" }, ReadLines("version.txt"));
            Assert.AreEqual(new[] { "-20", "60" }, ReadLines("limits.txt"));
            Assert.AreEqual(new[] { "01" }, ReadLines("connectedController.txt"));
            Assert.AreEqual(1, Open<FormDriver>().Length);
            Assert.IsFalse(Field<Label>(first, "label_MTC2t").Visible);
            Assert.IsFalse(Field<Label>(first, "label_MTC2v").Visible);
            Assert.IsFalse(Field<Label>(first, "label_MTC2s").Visible);

            // Closing the first driver window here means any driver window counted later was
            // opened by the second start.
            Open<FormDriver>()[0].Close();
            first.Close();
            // Values other than the defaults -20 and 60 prove the second start reads the file.
            File.WriteAllLines(DataFile("limits.txt"), new[] { "5", "40" });

            Form1 second = ShowForm1();

            Assert.AreEqual(0, Open<FormDriver>().Length);
            Assert.AreEqual("5", Field<TextBox>(second, "textBox_LLLv").Text);
            Assert.AreEqual("40", Field<TextBox>(second, "textBox_LLUv").Text);
            Assert.AreEqual("5 °C", Field<Label>(second, "label_MTLLv").Text);
            Assert.AreEqual("40 °C", Field<Label>(second, "label_MTLUv").Text);
        }
    }
}
