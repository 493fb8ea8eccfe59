namespace FTC_Fiber_Temperature_Controller
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary> 
        /// <param name="disposing">true if disposing.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary> 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numberOfConnectorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.driverForTheControllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label_MTLUv = new System.Windows.Forms.Label();
            this.label_MTLLv = new System.Windows.Forms.Label();
            this.label_MTLUt = new System.Windows.Forms.Label();
            this.label_MTLLt = new System.Windows.Forms.Label();
            this.label_MTC2s = new System.Windows.Forms.Label();
            this.label_MTC2v = new System.Windows.Forms.Label();
            this.label_MTC2t = new System.Windows.Forms.Label();
            this.label_MTC1s = new System.Windows.Forms.Label();
            this.label_MTC1v = new System.Windows.Forms.Label();
            this.label_MTC1t = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button_LimitsSet = new System.Windows.Forms.Button();
            this.textBox_LLUv = new System.Windows.Forms.TextBox();
            this.textBox_LLLv = new System.Windows.Forms.TextBox();
            this.label_LLUu = new System.Windows.Forms.Label();
            this.label_LLLu = new System.Windows.Forms.Label();
            this.label_LLUt = new System.Windows.Forms.Label();
            this.label_LLLt = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(354, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.numberOfConnectorsToolStripMenuItem,
            this.serialPortToolStripMenuItem,
            this.driverForTheControllerToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // numberOfConnectorsToolStripMenuItem
            // 
            this.numberOfConnectorsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectorToolStripMenuItem,
            this.connectorsToolStripMenuItem});
            this.numberOfConnectorsToolStripMenuItem.Name = "numberOfConnectorsToolStripMenuItem";
            this.numberOfConnectorsToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.numberOfConnectorsToolStripMenuItem.Text = "Number of Connectors";
            this.numberOfConnectorsToolStripMenuItem.Visible = false;
            // 
            // connectorToolStripMenuItem
            // 
            this.connectorToolStripMenuItem.Name = "connectorToolStripMenuItem";
            this.connectorToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.connectorToolStripMenuItem.Text = "1 Connector";
            this.connectorToolStripMenuItem.Click += new System.EventHandler(this.connectorToolStripMenuItem_Click);
            // 
            // connectorsToolStripMenuItem
            // 
            this.connectorsToolStripMenuItem.Name = "connectorsToolStripMenuItem";
            this.connectorsToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.connectorsToolStripMenuItem.Text = "2 Connectors";
            this.connectorsToolStripMenuItem.Click += new System.EventHandler(this.connectorsToolStripMenuItem_Click);
            // 
            // serialPortToolStripMenuItem
            // 
            this.serialPortToolStripMenuItem.Name = "serialPortToolStripMenuItem";
            this.serialPortToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.serialPortToolStripMenuItem.Text = "Serial port";
            this.serialPortToolStripMenuItem.Click += new System.EventHandler(this.serialPortToolStripMenuItem_Click);
            // 
            // driverForTheControllerToolStripMenuItem
            // 
            this.driverForTheControllerToolStripMenuItem.Name = "driverForTheControllerToolStripMenuItem";
            this.driverForTheControllerToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.driverForTheControllerToolStripMenuItem.Text = "Driver for the controller";
            this.driverForTheControllerToolStripMenuItem.Click += new System.EventHandler(this.driverForTheControllerToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualToolStripMenuItem,
            this.infoToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // manualToolStripMenuItem
            // 
            this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
            this.manualToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.manualToolStripMenuItem.Text = "Manual";
            this.manualToolStripMenuItem.Click += new System.EventHandler(this.manualToolStripMenuItem_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.infoToolStripMenuItem.Text = "Info";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 50);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(330, 260);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label_MTLUv);
            this.tabPage1.Controls.Add(this.label_MTLLv);
            this.tabPage1.Controls.Add(this.label_MTLUt);
            this.tabPage1.Controls.Add(this.label_MTLLt);
            this.tabPage1.Controls.Add(this.label_MTC2s);
            this.tabPage1.Controls.Add(this.label_MTC2v);
            this.tabPage1.Controls.Add(this.label_MTC2t);
            this.tabPage1.Controls.Add(this.label_MTC1s);
            this.tabPage1.Controls.Add(this.label_MTC1v);
            this.tabPage1.Controls.Add(this.label_MTC1t);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(322, 234);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Monitoring";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label_MTLUv
            // 
            this.label_MTLUv.AutoSize = true;
            this.label_MTLUv.Location = new System.Drawing.Point(200, 180);
            this.label_MTLUv.Name = "label_MTLUv";
            this.label_MTLUv.Size = new System.Drawing.Size(18, 13);
            this.label_MTLUv.TabIndex = 9;
            this.label_MTLUv.Text = "°C";
            // 
            // label_MTLLv
            // 
            this.label_MTLLv.AutoSize = true;
            this.label_MTLLv.Location = new System.Drawing.Point(200, 140);
            this.label_MTLLv.Name = "label_MTLLv";
            this.label_MTLLv.Size = new System.Drawing.Size(18, 13);
            this.label_MTLLv.TabIndex = 8;
            this.label_MTLLv.Text = "°C";
            // 
            // label_MTLUt
            // 
            this.label_MTLUt.AutoSize = true;
            this.label_MTLUt.Location = new System.Drawing.Point(40, 180);
            this.label_MTLUt.Name = "label_MTLUt";
            this.label_MTLUt.Size = new System.Drawing.Size(118, 13);
            this.label_MTLUt.TabIndex = 7;
            this.label_MTLUt.Text = "Upper limit temperature:";
            // 
            // label_MTLLt
            // 
            this.label_MTLLt.AutoSize = true;
            this.label_MTLLt.Location = new System.Drawing.Point(40, 140);
            this.label_MTLLt.Name = "label_MTLLt";
            this.label_MTLLt.Size = new System.Drawing.Size(118, 13);
            this.label_MTLLt.TabIndex = 6;
            this.label_MTLLt.Text = "Lower limit temperature:";
            // 
            // label_MTC2s
            // 
            this.label_MTC2s.AutoSize = true;
            this.label_MTC2s.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MTC2s.Location = new System.Drawing.Point(260, 65);
            this.label_MTC2s.Name = "label_MTC2s";
            this.label_MTC2s.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_MTC2s.Size = new System.Drawing.Size(31, 42);
            this.label_MTC2s.TabIndex = 5;
            this.label_MTC2s.Text = "•";
            // 
            // label_MTC2v
            // 
            this.label_MTC2v.AutoSize = true;
            this.label_MTC2v.Location = new System.Drawing.Point(200, 80);
            this.label_MTC2v.Name = "label_MTC2v";
            this.label_MTC2v.Size = new System.Drawing.Size(18, 13);
            this.label_MTC2v.TabIndex = 4;
            this.label_MTC2v.Text = "°C";
            // 
            // label_MTC2t
            // 
            this.label_MTC2t.AutoSize = true;
            this.label_MTC2t.Location = new System.Drawing.Point(40, 80);
            this.label_MTC2t.Name = "label_MTC2t";
            this.label_MTC2t.Size = new System.Drawing.Size(145, 13);
            this.label_MTC2t.TabIndex = 3;
            this.label_MTC2t.Text = "Temperature on connector 2:";
            // 
            // label_MTC1s
            // 
            this.label_MTC1s.AutoSize = true;
            this.label_MTC1s.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MTC1s.Location = new System.Drawing.Point(260, 25);
            this.label_MTC1s.Name = "label_MTC1s";
            this.label_MTC1s.Size = new System.Drawing.Size(31, 42);
            this.label_MTC1s.TabIndex = 2;
            this.label_MTC1s.Text = "•";
            // 
            // label_MTC1v
            // 
            this.label_MTC1v.AutoSize = true;
            this.label_MTC1v.Location = new System.Drawing.Point(200, 40);
            this.label_MTC1v.Name = "label_MTC1v";
            this.label_MTC1v.Size = new System.Drawing.Size(18, 13);
            this.label_MTC1v.TabIndex = 1;
            this.label_MTC1v.Text = "°C";
            // 
            // label_MTC1t
            // 
            this.label_MTC1t.AutoSize = true;
            this.label_MTC1t.Location = new System.Drawing.Point(40, 40);
            this.label_MTC1t.Name = "label_MTC1t";
            this.label_MTC1t.Size = new System.Drawing.Size(145, 13);
            this.label_MTC1t.TabIndex = 0;
            this.label_MTC1t.Text = "Temperature on connector 1:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button_LimitsSet);
            this.tabPage2.Controls.Add(this.textBox_LLUv);
            this.tabPage2.Controls.Add(this.textBox_LLLv);
            this.tabPage2.Controls.Add(this.label_LLUu);
            this.tabPage2.Controls.Add(this.label_LLLu);
            this.tabPage2.Controls.Add(this.label_LLUt);
            this.tabPage2.Controls.Add(this.label_LLLt);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(322, 234);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Limit temperatures";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button_LimitsSet
            // 
            this.button_LimitsSet.Location = new System.Drawing.Point(115, 142);
            this.button_LimitsSet.Name = "button_LimitsSet";
            this.button_LimitsSet.Size = new System.Drawing.Size(75, 23);
            this.button_LimitsSet.TabIndex = 6;
            this.button_LimitsSet.Text = "Set limits";
            this.button_LimitsSet.UseVisualStyleBackColor = true;
            this.button_LimitsSet.Click += new System.EventHandler(this.button_LimitsSet_Click);
            // 
            // textBox_LLUv
            // 
            this.textBox_LLUv.Location = new System.Drawing.Point(165, 77);
            this.textBox_LLUv.Name = "textBox_LLUv";
            this.textBox_LLUv.Size = new System.Drawing.Size(50, 20);
            this.textBox_LLUv.TabIndex = 5;
            this.textBox_LLUv.Text = "60";
            // 
            // textBox_LLLv
            // 
            this.textBox_LLLv.Location = new System.Drawing.Point(165, 37);
            this.textBox_LLLv.Name = "textBox_LLLv";
            this.textBox_LLLv.Size = new System.Drawing.Size(50, 20);
            this.textBox_LLLv.TabIndex = 4;
            this.textBox_LLLv.Text = "-20";
            // 
            // label_LLUu
            // 
            this.label_LLUu.AutoSize = true;
            this.label_LLUu.Location = new System.Drawing.Point(221, 80);
            this.label_LLUu.Name = "label_LLUu";
            this.label_LLUu.Size = new System.Drawing.Size(18, 13);
            this.label_LLUu.TabIndex = 3;
            this.label_LLUu.Text = "°C";
            // 
            // label_LLLu
            // 
            this.label_LLLu.AutoSize = true;
            this.label_LLLu.Location = new System.Drawing.Point(221, 40);
            this.label_LLLu.Name = "label_LLLu";
            this.label_LLLu.Size = new System.Drawing.Size(18, 13);
            this.label_LLLu.TabIndex = 2;
            this.label_LLLu.Text = "°C";
            // 
            // label_LLUt
            // 
            this.label_LLUt.AutoSize = true;
            this.label_LLUt.Location = new System.Drawing.Point(40, 80);
            this.label_LLUt.Name = "label_LLUt";
            this.label_LLUt.Size = new System.Drawing.Size(118, 13);
            this.label_LLUt.TabIndex = 1;
            this.label_LLUt.Text = "Upper limit temperature:";
            // 
            // label_LLLt
            // 
            this.label_LLLt.AutoSize = true;
            this.label_LLLt.Location = new System.Drawing.Point(40, 40);
            this.label_LLLt.Name = "label_LLLt";
            this.label_LLLt.Size = new System.Drawing.Size(118, 13);
            this.label_LLLt.TabIndex = 0;
            this.label_LLLt.Text = "Lower limit temperature:";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 322);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "FTC Fiber Temperature Controller";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem numberOfConnectorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serialPortToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem driverForTheControllerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label_MTLUv;
        private System.Windows.Forms.Label label_MTLLv;
        private System.Windows.Forms.Label label_MTLUt;
        private System.Windows.Forms.Label label_MTLLt;
        private System.Windows.Forms.Label label_MTC2s;
        private System.Windows.Forms.Label label_MTC2v;
        private System.Windows.Forms.Label label_MTC2t;
        private System.Windows.Forms.Label label_MTC1s;
        private System.Windows.Forms.Label label_MTC1v;
        private System.Windows.Forms.Label label_MTC1t;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button button_LimitsSet;
        private System.Windows.Forms.TextBox textBox_LLUv;
        private System.Windows.Forms.TextBox textBox_LLLv;
        private System.Windows.Forms.Label label_LLUu;
        private System.Windows.Forms.Label label_LLLu;
        private System.Windows.Forms.Label label_LLUt;
        private System.Windows.Forms.Label label_LLLt;
    }
}
