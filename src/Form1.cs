using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Diagnostics;

namespace FTC_Fiber_Temperature_Controller
{
    /// <summary>
    /// Main form, the form calls methods from other cs-files.
    /// </summary> 
    public partial class Form1 : Form
    {
        /// <summary>
        /// Path to the file folder
        /// </summary> 
        private string path;

        /// <summary>
        /// Reference to the information form
        /// </summary> 
        private FormInfo FormI;

        /// <summary>
        /// Reference to the serial port form
        /// </summary> 
        private FormSerialPort FormP;

        /// <summary>
        /// Reference to the driver form
        /// </summary> 
        private FormDriver FormD;
       
        /// <summary>
        /// Number of connectors on the controller ("01" or "02")
        /// </summary> 
        private string ControllerVersion;

        /// <summary>
        /// Temperature limit. The first one is a lower limit, second is a upper limit
        /// </summary> 
        private int[] limit = new int[2];
        
        /// <summary>
        /// Analog values for measuring termistor temperatures
        /// </summary> 
        private int[] TC = new int[2];

        /// <summary>
        /// Default form constructor
        /// </summary> 
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Is loading the first time when the software is starting
        /// </summary> 
        /// <remarks>
        /// The method is running alone when the software is starting
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            // This must run first because it sets path, which every file access below uses.
            path_methode(); //Path to the data folder
            // The port name has to be set before Open(), since SerialPort refuses a PortName
            // change while open. If Open() fails, the port stays closed until the serial port
            // window is closed again.
            portName(); // name of the serial port

            try
            {
                serialPort1.Open(); // a try to open the serial port
            }
            catch (Exception)
            {
            }

            try // Extracting the information from file limits.txt
            {
                FileStream fs1 = new FileStream(path + @"\limits.txt", FileMode.Open);
                StreamReader sr1 = new StreamReader(fs1);

                // Convert.ToInt16 limits each value to -32768..32767. If a line is missing or not
                // a number, the file is still closed, the rest of this block is skipped and the
                // text boxes keep their designer defaults, while limit[0] may already hold the new
                // value. If the file is missing, both limits stay 0.
                try
                {
                    limit[0] = Convert.ToInt16(sr1.ReadLine()); // First value is a lower limit
                    limit[1] = Convert.ToInt16(sr1.ReadLine()); // Second value is a upper limit
                }
                finally
                {
                    sr1.Close();
                    fs1.Close();
                }

                textBox_LLLv.Text = Convert.ToString(limit[0]);
                textBox_LLUv.Text = Convert.ToString(limit[1]);

                label_MTLLv.Text = Convert.ToString(limit[0]) + " °C";
                label_MTLUv.Text = Convert.ToString(limit[1]) + " °C";
            }
            catch (Exception)
            {

            }

            try // Extracting the information from file connectedController.txt
            {
                FileStream fs2 = new FileStream(path + @"\connectedController.txt", FileMode.Open);
                StreamReader sr2 = new StreamReader(fs2);

                ControllerVersion = sr2.ReadLine(); // First row with symbols "01" or "02"

                sr2.Close();
                fs2.Close();

                // Connectors() writes ControllerVersion back to the same file. If the file cannot
                // be read, Connectors() is not called and connector 2 stays visible as set in the
                // designer.
                Connectors();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Close the software
        /// </summary> 
        /// <remarks>
        /// Is closing the serial port. Can't close the serial port using the method closeToolStripMenuItem_Click().
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (serialPort1 != null)
            {
                serialPort1.Close();
            }
        }

        /// <summary>
        /// Creates a data folder in C:\ProgramData.
        /// </summary> 
        /// <remarks>
        /// Creates three files: version.txt, limits.txt, connectedController.txt.
        /// The method shows a driver window.
        /// </remarks>
        private void path_methode()
        {
            // строка path базового пути где будет происходить работа с файлами проекта

            path = @"C:\ProgramData\SYTATO\FTC";

            bool versionOk = false;

            try
            {
                FileStream fs1 = new FileStream(path + @"\version.txt", FileMode.Open);
                StreamReader sr1 = new StreamReader(fs1);
                if (sr1.ReadLine() == "1.01") // Current driver version
                {
                    versionOk = true;
                }
                sr1.Close();
                fs1.Close();
            }
            catch (Exception)
            {
            }

            // A missing or unreadable version.txt, or any content other than "1.01", recreates all
            // three files with defaults and overwrites the saved limits and connector count.
            // serialport.txt is not written here.
            if (!versionOk)
            {
                Directory.CreateDirectory(path);

                FileStream fs3 = new FileStream(path + @"\version.txt", FileMode.Create); // file of the version of the driver
                StreamWriter sw3 = new StreamWriter(fs3);

                sw3.Write("1.01");

                sw3.Close();
                fs3.Close();

                FileStream fs4 = new FileStream(path + @"\limits.txt", FileMode.Create); // file with limit temperatures of the controller
                StreamWriter sw4 = new StreamWriter(fs4);

                sw4.WriteLine("-20"); // Lower limit temperature
                sw4.WriteLine("60"); // Upper limit temperature

                sw4.Close();
                fs4.Close();

                FileStream fs5 = new FileStream(path + @"\connectedController.txt", FileMode.Create); 
                // file with the version of the controller ("01" for the controller with one connector or "02" for the controller with two connectors)
                StreamWriter sw5 = new StreamWriter(fs5);

                sw5.Write("01");

                sw5.Close();
                fs5.Close();

                // On a first run portName() finds no serialport.txt; that file is created only
                // when this driver window is closed.
                if (FormD == null) //opening driver window
                {
                    FormD = new FormDriver();
                    FormD.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FormD_FormClosed);
                    FormD.Show();
                }
            }
        }

        /// <summary>
        /// Extracting the name of the serial port from the file.
        /// </summary> 
        /// <remarks>
        /// This port name the program will use for serial port
        /// </remarks>
        private void portName()
        {
            try
            {
                FileStream fs1 = new FileStream(path + @"\serialport.txt", FileMode.Open);
                StreamReader sr1 = new StreamReader(fs1);

                try
                {
                    serialPort1.PortName = sr1.ReadLine();
                }
                finally // an empty or invalid name makes the setter throw; the file is closed all the same
                {
                    sr1.Close();
                    fs1.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Close the software.
        /// </summary> 
        /// <remarks>
        /// It calls method Form1_FormClosed().
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();

        }
        private void connectorToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void connectorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Orening the serial port window.
        /// </summary> 
        /// <remarks>
        /// Setting the new serial port name.
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serialPortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // FormP is null only while no serial port window is open, so at most one is shown;
            // FormP_FormClosed resets it.
            if (FormP == null)
            {
                FormP = new FormSerialPort(); // opening the serial port window
                FormP.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FormP_FormClosed);
                FormP.Show();

                // The port is closed while the window is open so that FormP_FormClosed can assign
                // a new PortName and reopen it.
                if (serialPort1 != null)
                {
                    serialPort1.Close(); // closing the serial port
                }
            }
        }

        /// <summary>
        /// Closing the serial port window.
        /// </summary> 
        /// <remarks>
        /// The value of the program variable FormP = null, the method portName() is opening and now the serial port name correspondes to th name from file, serial port
        /// is opening.
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormP_FormClosed(object sender, EventArgs e)
        {
            FormP = null;

            // portName() leaves the previous name in place if serialport.txt is missing or
            // unreadable.
            portName(); // using method

            try
            {
                serialPort1.Open(); // a try to upen the serial port
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opening the driver window.
        /// </summary> 
        /// <remarks>
        /// Download information about additional software for the USB ports.
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void driverForTheControllerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FormD == null)
            {
                
                FormD = new FormDriver();
                FormD.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FormD_FormClosed);
                FormD.Show();
            }
        }

        /// <summary>
        /// Closing the driver window.
        /// </summary> 
        /// <remarks>
        /// The value of the program variable FormD = null.
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormD_FormClosed(object sender, EventArgs e)
        {
            FormD = null;

            try
            {
                // The file is opened only to test that it exists; an existing serialport.txt is
                // left unchanged.
                FileStream fs1 = new FileStream(path + @"\serialport.txt", FileMode.Open);
                StreamReader sr1 = new StreamReader(fs1);

                sr1.Close();
                fs1.Close();

            }
            catch (Exception) // creating the file serialport.txt with the name of the serial port
            {
                // This is reached only when serialport.txt could not be opened. The first name
                // from GetPortNames is used, or COM1 when no port is present. The new name is not
                // applied to serialPort1 here; portName() reads it on the next start or when the
                // serial port window closes.
                string[] ports1 = SerialPort.GetPortNames();

                FileStream fs4 = new FileStream(path + @"\serialport.txt", FileMode.Create);
                StreamWriter sw4 = new StreamWriter(fs4);

                if (ports1.Length > 0)
                {
                    sw4.WriteLine(ports1[0]); // using the first name of the serial port
                }
                else
                {
                    sw4.WriteLine("COM1");
                }

                sw4.Close();
                fs4.Close();
            }
        }

        /// <summary>
        /// Opening the manual in PDF-format.
        /// </summary> 
        /// <remarks>
        /// File name manual.pdf has to be in the same folder with the software.
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void manualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string appPath = Path.GetDirectoryName(Application.ExecutablePath); // the folder with the software
                string downloadPath = appPath + @"\Manual.pdf"; // folder with the software + filename

                // Process.Start opens the PDF with the application Windows associates with that
                // file type. Any failure, including a missing file, is ignored.
                Process.Start(downloadPath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opening the information software window.
        /// </summary> 
        /// <remarks>
        /// Download information about this software.
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FormI == null)
            {
                FormI = new FormInfo();
                FormI.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FormI_FormClosed);
                FormI.Show();
            }
        }

        /// <summary>
        /// Closing the information window.
        /// </summary> 
        /// <remarks>
        /// The value of the program variable FormI = null.
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormI_FormClosed(object sender, EventArgs e)
        {
            FormI = null;
        }

        /// <summary>
        /// Saving the limit temperatures.
        /// </summary> 
        /// <remarks>
        /// If the user is changing the limits by pressing button button_LimitsSet
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_LimitsSet_Click(object sender, EventArgs e)
        {
            try
            {
                // Both values are parsed before the file is written, so a bad entry saves nothing,
                // though limit[0] may already have changed in memory. No order between the two
                // limits is enforced; a lower limit above the upper one makes every reading red.
                limit[0] = Convert.ToInt16(textBox_LLLv.Text); // lower limit temperature
                limit[1] = Convert.ToInt16(textBox_LLUv.Text); // upper limit temperature

                FileStream fs4 = new FileStream(path + @"\limits.txt", FileMode.Create); // file with limits
                StreamWriter sw4 = new StreamWriter(fs4);

                sw4.WriteLine(Convert.ToString(limit[0])); // lower limit temperature
                sw4.WriteLine(Convert.ToString(limit[1])); // upper limit temperature

                sw4.Close();
                fs4.Close();

                label_MTLLv.Text = Convert.ToString(limit[0]) + " °C";
                label_MTLUv.Text = Convert.ToString(limit[1]) + " °C";

                // After a successful save the view switches back to the Monitoring tab.
                tabControl1.SelectedIndex = 0;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Processing data received from the serial port.
        /// </summary> 
        /// <remarks>
        /// Data (message) received from the serial port have forms: CON=01 or CON=02, or AC1=XXX, or AC2=XXX are extracted.
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // DataReceived is raised on a secondary thread, not the UI thread, so the methods
                // that change the window run through BeginInvoke. ReadLine blocks until the port's
                // NewLine text arrives.
                string message = serialPort1.ReadLine(); // message from the controller
                // A message without "=" gives a one-element array; reading parts[1] then throws and
                // the catch swallows it.
                string[] parts = message.Split('='); // processing of the message

                if (parts[0] == "CON") // if the message starts with symbols CON
                {

                    // Any number other than 1 counts as "02". On a change CV is stored, and
                    // Connectors() hides the second connector for "01".
                    int CVr = Convert.ToInt16(parts[1]);
                    string CV = "02";
                    if (CVr == 1)
                        CV = "01";

                    if (ControllerVersion == CV)
                    {

                    }
                    else
                    {
                        ControllerVersion = CV; // need to open or to close connectors on the software window
                        BeginInvoke(new MethodInvoker(Connectors)); // using method on the UI thread
                    }

                }
                else if (parts[0] == "AC1") // if the message starts with symbols AC1
                {
                    TC[0] = Convert.ToInt16(parts[1]); // an analog signlal for the termistor number one
                }
                else if (parts[0] == "AC2") // if the message starts with symbols AC2
                {
                    TC[1] = Convert.ToInt16(parts[1]); // an analog signlal for the termistor number two
                }

            }
            catch (Exception)
            {
            }

            // This runs after the catch, so the display is recomputed from the last stored TC
            // values even when the message could not be parsed.
            BeginInvoke(new MethodInvoker(Monitoring));
        }

        /// <summary>
        /// Processing the number of connectors and showing controller information.
        /// </summary> 
        /// <remarks>
        /// Data (message) received from the serial port have forms: CON=01 or CON=02.
        /// </remarks>
        private void Connectors()
        {
            FileStream fs5 = new FileStream(path + @"\connectedController.txt", FileMode.Create); // creating file with information about 
            // number of connectors
            StreamWriter sw5 = new StreamWriter(fs5);

            sw5.Write(ControllerVersion); 

            sw5.Close();
            fs5.Close();

            if (ControllerVersion == "01") // if the controller has one connector
            {
                label_MTC2t.Visible = false;
                label_MTC2v.Visible = false;
                label_MTC2s.Visible = false;
            } 
            else // the controller has two connectors
            {
                label_MTC2t.Visible = true;
                label_MTC2v.Visible = true;
                label_MTC2s.Visible = true;
            }
        }

        /// <summary>
        /// Processing analog signals from termistors and showing the temperature.
        /// </summary> 
        private void Monitoring()
        {
            // These are the coefficients of ln(R) = a_1*T² + a_2*T + a_3 used by the formula
            // below.
            double a_1 = 0.00006280;
            double a_2 = -0.03852500;
            double a_3 = 10.08000000;

            // Below every limit, so a reading that cannot be converted shows red.
            int Temp1 = int.MinValue;
            int Temp2 = int.MinValue;

            // Clamping to 1..1023 keeps the divisor 1024 - TC at 1 or more, so the resistance
            // formula never divides by zero.
            if (TC[0] < 1)
                TC[0] = 1;
            else
            {
                if (TC[0] > 1023)
                    TC[0] = 1023;
            }
            if (TC[1] < 1)
                TC[1] = 1;
            else
            {
                if (TC[1] > 1023)
                    TC[1] = 1023;
            }

            try
            {
                // For example, TC = 512 gives 512000 / 512 = 1000, and TC = 1 gives 1000 / 1023 ≈
                // 0.98.
                double R1 = TC[0] * 1000.0 / (1024 - TC[0]);
                double R2 = TC[1] * 1000.0 / (1024 - TC[1]);

                // This is the smaller root of ln(R) = a_1*T² + a_2*T + a_3 solved for T. For R =
                // 1000, ln R ≈ 6.908, so T ≈ 306.73 - sqrt(94082 - 160510 + 109996) ≈ 306.73 -
                // 208.73 ≈ 98.
                double T1 = -a_2 / (2 * a_1) - Math.Pow(a_2 * a_2 / (4 * a_1 * a_1) - a_3 / a_1 + Math.Log(R1) / a_1, 0.5);
                double T2 = -a_2 / (2 * a_1) - Math.Pow(a_2 * a_2 / (4 * a_1 * a_1) - a_3 / a_1 + Math.Log(R2) / a_1, 0.5);

                // Convert.ToInt16 rounds to the nearest integer (ties to even). It throws on NaN,
                // on infinity and on values outside -32768..32767, for example when R is below
                // about 65 and the square root is taken of a negative number. In that case that
                // label and the ones after it are not updated and Temp1 or Temp2 keeps its
                // placeholder, which the limit check below shows red.
                Temp1 = Convert.ToInt16(T1); // temperature value of the termistor number one
                label_MTC1v.Text = Convert.ToString(Temp1) + " °C";

                Temp2 = Convert.ToInt16(T2); // temperature value of the termistor number two
                label_MTC2v.Text = Convert.ToString(Temp2) + " °C";
            }
            catch (Exception)
            {
            }

            // The limits are inclusive: a reading equal to a limit shows green.
            if ((limit[0] > Temp1) || (Temp1 > limit[1])) // showing the situation of the limit temperatures
            {
                label_MTC1s.ForeColor = System.Drawing.Color.Red;
            } 
            else
            {
                label_MTC1s.ForeColor = System.Drawing.Color.Green;
            }

            if ((limit[0] > Temp2) || (Temp2 > limit[1])) // showing the situation of the limit temperatures
            {
                label_MTC2s.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                label_MTC2s.ForeColor = System.Drawing.Color.Green;
            }
        }
    }
}
