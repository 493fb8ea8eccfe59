using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FTC_Fiber_Temperature_Controller
{
    /// <summary>
    /// Summary description for FormDriver.
    /// </summary>
    public class FormDriver : Form
    {
        #region VS generated code ------------------------------------
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_InstallDriver32bit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_InstallDriver64bit;
        private System.Windows.Forms.Button button_done;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion

        /// <summary>
        /// Initialization when the from is opened
        /// </summary>
        public FormDriver()
        {
            #region VS generated code ----------------------------------
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            #endregion
        }

        /// <summary>
        /// Install the ftc driver 32 bit when the button is pressed
        /// </summary>
        private void button_InstallDriver32bit_Click(object sender, EventArgs e)
        {
            // The installer is looked up in a drivers folder beside the running executable, so it
            // moves with the install directory. Any exception from Process.Start, such as a
            // missing file or a refused elevation prompt, is shown and the dialog stays open.
            try
            {
                //find directorry
                string appPath = System.IO.Path.GetDirectoryName
                    (Application.ExecutablePath);
                //find name of installationfile
                string name = appPath + "\\drivers" + "\\dpinst-x86.exe";
                //start process
                System.Diagnostics.Process.Start(name);
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Install the ftc driver 64 bit when the button is pressed
        /// </summary>
        private void button_InstallDriver64bit_Click(object sender, EventArgs e)
        {
            // Same as the 32-bit handler except for the file name. The user picks which one to
            // run; nothing checks the system architecture.
            try
            {
                //find directorry
                string appPath = System.IO.Path.GetDirectoryName
                    (Application.ExecutablePath);
                //find name of installationfile
                string name = appPath + "\\drivers" + "\\dpinst-amd64.exe";
                //start process
                System.Diagnostics.Process.Start(name);
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// close the form when the button is pressed
        /// </summary>
        private void button_done_Click(object sender, EventArgs e)
        {
            // Process.Start does not wait, so an installer already launched keeps running after
            // this dialog closes.
            Close();
        }
        
        #region VS generated code -------------------------------------
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on the explicit dispose path, never from a finalizer.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDriver));
            this.label1 = new System.Windows.Forms.Label();
            this.button_InstallDriver32bit = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.button_InstallDriver64bit = new System.Windows.Forms.Button();
            this.button_done = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(522, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Install the driver for 32 or 64 bit architecture. This need some minutes and contains some confirmation dialogs.";
            // 
            // button_InstallDriver32bit
            // 
            this.button_InstallDriver32bit.Location = new System.Drawing.Point(120, 80);
            this.button_InstallDriver32bit.Name = "button_InstallDriver32bit";
            this.button_InstallDriver32bit.Size = new System.Drawing.Size(130, 23);
            this.button_InstallDriver32bit.TabIndex = 1;
            this.button_InstallDriver32bit.Text = "install driver 32 bit";
            this.button_InstallDriver32bit.UseVisualStyleBackColor = true;
            this.button_InstallDriver32bit.Click += new System.EventHandler(this.button_InstallDriver32bit_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(179, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(252, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "If the installation is done so click the button \"Done\".";
            // 
            // button_InstallDriver64bit
            // 
            this.button_InstallDriver64bit.Location = new System.Drawing.Point(360, 80);
            this.button_InstallDriver64bit.Name = "button_InstallDriver64bit";
            this.button_InstallDriver64bit.Size = new System.Drawing.Size(130, 23);
            this.button_InstallDriver64bit.TabIndex = 3;
            this.button_InstallDriver64bit.Text = "install driver 64 bit";
            this.button_InstallDriver64bit.UseVisualStyleBackColor = true;
            this.button_InstallDriver64bit.Click += new System.EventHandler(this.button_InstallDriver64bit_Click);
            // 
            // button_done
            // 
            this.button_done.Location = new System.Drawing.Point(265, 170);
            this.button_done.Name = "button_done";
            this.button_done.Size = new System.Drawing.Size(80, 23);
            this.button_done.TabIndex = 4;
            this.button_done.Text = "Done";
            this.button_done.UseVisualStyleBackColor = true;
            this.button_done.Click += new System.EventHandler(this.button_done_Click);
            // 
            // FormDriver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 232);
            this.Controls.Add(this.button_done);
            this.Controls.Add(this.button_InstallDriver64bit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_InstallDriver32bit);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDriver";
            this.Text = "FTC Driver for controller";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
