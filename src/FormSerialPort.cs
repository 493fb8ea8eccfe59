using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace FTC_Fiber_Temperature_Controller
{
    /// <summary>
    /// Summary description for FormSerialPort.
    /// </summary>
    public class FormSerialPort : Form
    {
        #region VS generated code ------------------------------------
        private System.Windows.Forms.Label label_SPt;
        private System.Windows.Forms.ComboBox comboBox_SPv;
        private System.Windows.Forms.Button button_SerialPortSet;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion

        /// <summary>
        /// Array for serialnames
        /// </summary>
        private string[] activePorts;

        /// <summary>
        /// Initialization when the from is opened
        /// </summary>
        public FormSerialPort()
        {
            #region VS generated code ----------------------------------
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            #endregion
        }

        /// <summary>
        /// Show serialport when the from is opend
        /// </summary>
        private void FormSerialPort_Load(object sender, EventArgs e)
        {
            //Read serialport names from the computer
            activePorts = SerialPort.GetPortNames();
            // Clearing first keeps the list from doubling if Load runs again on this instance.
            comboBox_SPv.Items.Clear();
            for (int i = 0; i < activePorts.Length; i++)//run all names
            {
                // Only C, O, M and the digits 0-9 are kept and every other character is dropped,
                // lowercase included. For example "COM7x" becomes "COM7".
                char[] parsedNames = activePorts[i].ToCharArray();//Convert name to array
                string[] parsedNames2 = new string[parsedNames.Length];//New array
                string port = "";
                for (int j = 0; j < parsedNames.Length; j++)//run over arrays
                {
                    parsedNames2[j] = Convert.ToString(parsedNames[j]);//Transfer from one to the other one
                    if (parsedNames2[j] == "C" || parsedNames2[j] == "O" ||
                        parsedNames2[j] == "M" || parsedNames2[j] == "0" ||
                        parsedNames2[j] == "1" || parsedNames2[j] == "2" ||
                        parsedNames2[j] == "3" || parsedNames2[j] == "4" ||
                        parsedNames2[j] == "5" || parsedNames2[j] == "6" ||
                        parsedNames2[j] == "7" || parsedNames2[j] == "8" ||
                        parsedNames2[j] == "9")
                    { }
                    else parsedNames2[j] = "";//replace other characters with empty strings
                    port = port + parsedNames2[j];
                }
                // The cleaned name is what the combo box shows and what the click handler saves.
                activePorts[i] = port;
                comboBox_SPv.Items.Add(activePorts[i]);//show in combo box
            }
            // With no ports the selection stays unset, because setting index 0 on an empty list
            // would throw.
            if (activePorts.Length != 0)
            {
                //nothing is choosen so first port is the selected one
                comboBox_SPv.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Save the port when button pressed
        /// </summary>
        private void button_SerialPortSet_Click(object sender, EventArgs e)
        {
            //Directorry for save
            string workDirectory = @"C:\ProgramData\SYTATO\FTC"; 
            // FileMode.Create replaces any earlier file. The folder must already exist or this
            // throws.
            FileStream f = new FileStream(workDirectory + "\\serialport.txt", FileMode.Create);
            StreamWriter sW = new StreamWriter(f);
            if (activePorts.Length != 0)
            {
                //write the port, the selected one or the name typed into the combo box
                sW.Write(comboBox_SPv.Text);
            }
            else
            {
                sW.Write("COM1");//Default
            }
            // Closing the writer flushes the buffered port name to the file; without it the file
            // may stay empty.
            sW.Close();
            f.Close();
            Close();//Close form
        }

        #region VS generated code -------------------------------------
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSerialPort));
            this.label_SPt = new System.Windows.Forms.Label();
            this.comboBox_SPv = new System.Windows.Forms.ComboBox();
            this.button_SerialPortSet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_SPt
            // 
            this.label_SPt.AutoSize = true;
            this.label_SPt.Location = new System.Drawing.Point(40, 40);
            this.label_SPt.Name = "label_SPt";
            this.label_SPt.Size = new System.Drawing.Size(57, 13);
            this.label_SPt.TabIndex = 0;
            this.label_SPt.Text = "Serial port:";
            // 
            // comboBox_SPv
            // 
            this.comboBox_SPv.FormattingEnabled = true;
            this.comboBox_SPv.Location = new System.Drawing.Point(103, 37);
            this.comboBox_SPv.Name = "comboBox_SPv";
            this.comboBox_SPv.Size = new System.Drawing.Size(120, 21);
            this.comboBox_SPv.TabIndex = 1;
            // 
            // button_SerialPortSet
            // 
            this.button_SerialPortSet.Location = new System.Drawing.Point(100, 90);
            this.button_SerialPortSet.Name = "button_SerialPortSet";
            this.button_SerialPortSet.Size = new System.Drawing.Size(100, 23);
            this.button_SerialPortSet.TabIndex = 2;
            this.button_SerialPortSet.Text = "set serial port";
            this.button_SerialPortSet.UseVisualStyleBackColor = true;
            this.button_SerialPortSet.Click += new System.EventHandler(this.button_SerialPortSet_Click);
            // 
            // FormSerialPort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 162);
            this.Controls.Add(this.button_SerialPortSet);
            this.Controls.Add(this.comboBox_SPv);
            this.Controls.Add(this.label_SPt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormSerialPort";
            this.Text = "FTC set serial port";
            this.Load += new System.EventHandler(this.FormSerialPort_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
