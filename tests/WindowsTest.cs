/*
 * Drives the main window and the windows reached from its menu through the designer's private
 * fields. The tests check what the limit tab, the serial port window and the driver window write
 * to their data files, that clicking a menu item twice leaves a single window open, and how the
 * main window follows: the limits it shows, the tab it returns to and the port it uses.
 */
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace FTC_Fiber_Temperature_Controller.Tests
{
    [TestFixture]
    public class WindowsTest : FormTest
    {
        [Test]
        public void SetLimitsSavesValidLimitsAndKeepsTheFileOnABadEntry()
        {
            Form1 form = ShowForm1();
            TabControl tabs = Field<TabControl>(form, "tabControl1");
            Button set = Field<Button>(form, "button_LimitsSet");

            // Set is tried from tab 1. After valid limits the form returns to tab 0, and after a
            // bad entry it stays on tab 1.
            tabs.SelectedIndex = 1;
            Application.DoEvents();
            Field<TextBox>(form, "textBox_LLLv").Text = "5";
            Field<TextBox>(form, "textBox_LLUv").Text = "40";
            Click(set);

            Assert.AreEqual(new[] { "5", "40" }, ReadLines("limits.txt"));
            Assert.AreEqual("5 °C", Field<Label>(form, "label_MTLLv").Text);
            Assert.AreEqual("40 °C", Field<Label>(form, "label_MTLUv").Text);
            Assert.AreEqual(0, tabs.SelectedIndex);

            tabs.SelectedIndex = 1;
            Application.DoEvents();
            // An empty upper limit is the bad entry, so the file keeps the earlier 5 and 40.
            Field<TextBox>(form, "textBox_LLUv").Text = "";
            Click(set);

            Assert.AreEqual(new[] { "5", "40" }, ReadLines("limits.txt"));
            Assert.AreEqual(1, tabs.SelectedIndex);
        }

        [Test]
        public void SerialPortWindowSavesTheSelectedPortAndTheProgramUsesIt()
        {
            Form1 form = ShowForm1();
            ToolStripMenuItem menu = Field<ToolStripMenuItem>(form, "serialPortToolStripMenuItem");

            // The second click must not open a second window while the first is still open.
            Click(menu);
            Click(menu);
            Assert.AreEqual(1, Open<FormSerialPort>().Length);

            FormSerialPort window = Open<FormSerialPort>()[0];
            ComboBox list = Field<ComboBox>(window, "comboBox_SPv");
            // With no ports listed, the window is expected to save COM1; otherwise it saves the
            // preselected item.
            string expected = list.Items.Count > 0 ? (string)list.SelectedItem : "COM1";
            Click(Field<Button>(window, "button_SerialPortSet"));

            Assert.AreEqual(new[] { expected }, ReadLines("serialport.txt"));
            Assert.AreEqual(0, Open<FormSerialPort>().Length);
            // The main window's port takes the saved name without a restart.
            Assert.AreEqual(expected, Field<SerialPort>(form, "serialPort1").PortName);

            // A name typed into the box leaves no item selected.
            Click(menu);
            window = Open<FormSerialPort>()[0];
            list = Field<ComboBox>(window, "comboBox_SPv");
            // With a typed name and no item selected, COM3 is saved when ports are listed, and
            // COM1 when there are none.
            list.SelectedIndex = -1;
            list.Text = "COM3";
            Click(Field<Button>(window, "button_SerialPortSet"));
            Assert.AreEqual(new[] { list.Items.Count > 0 ? "COM3" : "COM1" }, ReadLines("serialport.txt"));
        }

        [Test]
        public void DriverWindowWritesAPortNameOnlyWhereNoneIsSaved()
        {
            Form1 form = ShowForm1();
            ToolStripMenuItem menu = Field<ToolStripMenuItem>(form, "driverForTheControllerToolStripMenuItem");

            // Single fails unless the first start opened exactly one driver window.
            Click(Field<Button>(Open<FormDriver>().Single(), "button_done"));
            Assert.AreEqual(0, Open<FormDriver>().Length);
            string[] ports = SerialPort.GetPortNames();
            // With no port file yet, Done saves the first port the system reports, or COM1 when
            // none exist.
            Assert.AreEqual(new[] { ports.Length > 0 ? ports[0] : "COM1" }, ReadLines("serialport.txt"));

            Click(menu);
            Click(menu);
            Assert.AreEqual(1, Open<FormDriver>().Length);

            // A name already saved, here COM7, must survive Done unchanged.
            File.WriteAllText(DataFile("serialport.txt"), "COM7");
            Click(Field<Button>(Open<FormDriver>()[0], "button_done"));
            Assert.AreEqual(0, Open<FormDriver>().Length);
            Assert.AreEqual("COM7", File.ReadAllText(DataFile("serialport.txt")));
        }

        [Test]
        public void InfoWindowOpensOnceAndAgainAfterItIsClosed()
        {
            Form1 form = ShowForm1();
            ToolStripMenuItem menu = Field<ToolStripMenuItem>(form, "infoToolStripMenuItem");

            Click(menu);
            Click(menu);
            Assert.AreEqual(1, Open<FormInfo>().Length);

            Open<FormInfo>()[0].Close();
            Application.DoEvents();
            Assert.AreEqual(0, Open<FormInfo>().Length);

            Click(menu);
            Assert.AreEqual(1, Open<FormInfo>().Length);
        }
    }
}
