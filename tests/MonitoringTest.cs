using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace FTC_Fiber_Temperature_Controller.Tests
{
    /// <summary>
    /// The controller's lines through a socat cable: the program's end is COM1 in the working
    /// directory, the test writes at the other end. Mono on Linux never raises DataReceived, so
    /// the test raises it after each line, through the port's own event, on a secondary thread as
    /// the port does, with cross-thread checks on as under a debugger.
    /// </summary>
    [TestFixture]
    public class MonitoringTest : FormTest
    {
        private Process cable;
        private FileStream controller;

        [SetUp]
        public void ConnectCable()
        {
            cable = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=COM1 pty,raw,echo=0,link=controller")
            {
                UseShellExecute = false,
                WorkingDirectory = directory
            });
            for (int i = 0; i < 100 && !(File.Exists("COM1") && File.Exists("controller")); i++)
                Thread.Sleep(50);
            controller = new FileStream("controller", FileMode.Open, FileAccess.Write);
            Control.CheckForIllegalCrossThreadCalls = true;
        }

        [TearDown]
        public void DisconnectCable()
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            controller.Close();
            cable.Kill();
            cable.WaitForExit();
        }

        private void Send(Form1 form, string line)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(line + "\n");
            controller.Write(bytes, 0, bytes.Length);
            controller.Flush();

            SerialPort port = Field<SerialPort>(form, "serialPort1");
            for (int i = 0; i < 100 && port.BytesToRead < bytes.Length; i++)
                Thread.Sleep(20);
            Assert.AreEqual(bytes.Length, port.BytesToRead, "the line has not arrived at " + port.PortName);
            object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null);
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance,
                null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { raise.Invoke(port, new[] { args }); }
                catch (TargetInvocationException e) { failure = e.InnerException; }
            });
            thread.Start();
            thread.Join();
            Assert.IsNull(failure, "the handler failed on the port's thread");
            Application.DoEvents();
        }

        [Test]
        public void ReadingsShowAsTemperaturesAndTheConnectorCountIsKept()
        {
            // Mono's default port name is /dev/ttyS0, not COM1: the program's own setting points
            // it at the cable.
            File.WriteAllText(DataFile("serialport.txt"), "COM1");
            Form1 form = ShowForm1();
            Assert.IsTrue(Field<SerialPort>(form, "serialPort1").IsOpen);

            Send(form, "CON=02");
            Assert.IsTrue(Field<Label>(form, "label_MTC2v").Visible);
            Assert.AreEqual(new[] { "02" }, ReadLines("connectedController.txt"));

            Send(form, "AC1=512");
            Assert.AreEqual("98 °C", Field<Label>(form, "label_MTC1v").Text);
            Assert.AreEqual(System.Drawing.Color.Red, Field<Label>(form, "label_MTC1s").ForeColor);

            Send(form, "AC2=926");
            Assert.AreEqual("25 °C", Field<Label>(form, "label_MTC2v").Text);
            Assert.AreEqual(System.Drawing.Color.Green, Field<Label>(form, "label_MTC2s").ForeColor);

            // A reading that cannot be converted to a temperature is not within the limits.
            Send(form, "AC2=0");
            Assert.AreEqual(System.Drawing.Color.Red, Field<Label>(form, "label_MTC2s").ForeColor);

            // Any spelling of one connector stores "01".
            Send(form, "CON=1");
            Assert.IsFalse(Field<Label>(form, "label_MTC2v").Visible);
            Assert.AreEqual(new[] { "01" }, ReadLines("connectedController.txt"));

            // A line without "=" changes nothing.
            Send(form, "garbage");
            Assert.AreEqual("98 °C", Field<Label>(form, "label_MTC1v").Text);
            Assert.AreEqual("25 °C", Field<Label>(form, "label_MTC2v").Text);
            Assert.IsFalse(Field<Label>(form, "label_MTC2v").Visible);
            Assert.AreEqual(new[] { "01" }, ReadLines("connectedController.txt"));

            Click(Field<ToolStripMenuItem>(form, "closeToolStripMenuItem"));
            Assert.IsFalse(Field<SerialPort>(form, "serialPort1").IsOpen);

            // A one-connector controller never sends AC2; its one temperature still shows.
            Form1 single = ShowForm1();
            Send(single, "CON=01");
            Send(single, "AC1=512");
            Assert.AreEqual("98 °C", Field<Label>(single, "label_MTC1v").Text);
        }
    }
}
