/*
 * Builds a read-only information window of fixed label pairs, a caption column at x 40 and a value
 * column at x 150, with rows 40 pixels apart. All texts are set once in InitializeComponent, and
 * nothing else in the class changes them, so the form has no state or behaviour beyond showing and
 * disposing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FTC_Fiber_Temperature_Controller
{
    /// <summary>
    /// Summary description for FormInfo.
    /// </summary>
    public class FormInfo : Form
    {
        #region VS generated code ------------------------------------
        /// <summary>
        /// Each label ending in t is a caption and the label with the same letter ending in v is
        /// its value on the same row.
        /// </summary>
        private System.Windows.Forms.Label label_St;
        private System.Windows.Forms.Label label_Vt;
        private System.Windows.Forms.Label label_Dt;
        private System.Windows.Forms.Label label_At;
        private System.Windows.Forms.Label label_Sv;
        private System.Windows.Forms.Label label_Vv;
        private System.Windows.Forms.Label label_Dv;
        private System.Windows.Forms.Label label_Av;
        private System.Windows.Forms.Label label_Ct;
        private System.Windows.Forms.Label label_Cv;
        private System.Windows.Forms.Label label_Et;
        private System.Windows.Forms.Label label_Ev;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion

        /// <summary>
        /// Initialization when the from is opened
        /// </summary>
        public FormInfo()
        {
            #region VS generated code ----------------------------------
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            #endregion
        }

        #region VS generated code -------------------------------------
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing is true only for an explicit Dispose call, so the container is released
            // only then.
            if (disposing)
                if (components != null)
                    components.Dispose();

            // The base call runs on both paths and frees the form's controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInfo));
            this.label_St = new System.Windows.Forms.Label();
            this.label_Vt = new System.Windows.Forms.Label();
            this.label_Dt = new System.Windows.Forms.Label();
            this.label_At = new System.Windows.Forms.Label();
            this.label_Sv = new System.Windows.Forms.Label();
            this.label_Vv = new System.Windows.Forms.Label();
            this.label_Dv = new System.Windows.Forms.Label();
            this.label_Av = new System.Windows.Forms.Label();
            this.label_Ct = new System.Windows.Forms.Label();
            this.label_Cv = new System.Windows.Forms.Label();
            this.label_Et = new System.Windows.Forms.Label();
            this.label_Ev = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_St
            // 
            this.label_St.AutoSize = true;
            this.label_St.Location = new System.Drawing.Point(40, 40);
            this.label_St.Name = "label_St";
            this.label_St.Size = new System.Drawing.Size(52, 13);
            this.label_St.TabIndex = 0;
            this.label_St.Text = "Software:";
            // 
            // label_Vt
            // 
            this.label_Vt.AutoSize = true;
            this.label_Vt.Location = new System.Drawing.Point(40, 80);
            this.label_Vt.Name = "label_Vt";
            this.label_Vt.Size = new System.Drawing.Size(45, 13);
            this.label_Vt.TabIndex = 1;
            this.label_Vt.Text = "Version:";
            // 
            // label_Dt
            // 
            this.label_Dt.AutoSize = true;
            this.label_Dt.Location = new System.Drawing.Point(40, 120);
            this.label_Dt.Name = "label_Dt";
            this.label_Dt.Size = new System.Drawing.Size(82, 13);
            this.label_Dt.TabIndex = 2;
            this.label_Dt.Text = "Date of release:";
            // 
            // label_At
            // 
            this.label_At.AutoSize = true;
            this.label_At.Location = new System.Drawing.Point(40, 160);
            this.label_At.Name = "label_At";
            this.label_At.Size = new System.Drawing.Size(41, 13);
            this.label_At.TabIndex = 3;
            this.label_At.Text = "Author:";
            // 
            // label_Sv
            // 
            this.label_Sv.AutoSize = true;
            this.label_Sv.Location = new System.Drawing.Point(150, 40);
            this.label_Sv.Name = "label_Sv";
            this.label_Sv.Size = new System.Drawing.Size(163, 13);
            this.label_Sv.TabIndex = 4;
            this.label_Sv.Text = "FTC Fiber Temperature Controller";
            // 
            // label_Vv
            // 
            this.label_Vv.AutoSize = true;
            this.label_Vv.Location = new System.Drawing.Point(150, 80);
            this.label_Vv.Name = "label_Vv";
            this.label_Vv.Size = new System.Drawing.Size(28, 13);
            this.label_Vv.TabIndex = 5;
            this.label_Vv.Text = "1.01";
            // 
            // label_Dv
            // 
            this.label_Dv.AutoSize = true;
            this.label_Dv.Location = new System.Drawing.Point(150, 120);
            this.label_Dv.Name = "label_Dv";
            this.label_Dv.Size = new System.Drawing.Size(61, 13);
            this.label_Dv.TabIndex = 6;
            this.label_Dv.Text = "18.09.2018";
            // 
            // label_Av
            // 
            this.label_Av.AutoSize = true;
            this.label_Av.Location = new System.Drawing.Point(150, 160);
            this.label_Av.Name = "label_Av";
            this.label_Av.Size = new System.Drawing.Size(76, 13);
            this.label_Av.TabIndex = 7;
            this.label_Av.Text = "Jane Developer";
            // 
            // label_Ct
            // 
            this.label_Ct.AutoSize = true;
            this.label_Ct.Location = new System.Drawing.Point(40, 200);
            this.label_Ct.Name = "label_Ct";
            this.label_Ct.Size = new System.Drawing.Size(54, 13);
            this.label_Ct.TabIndex = 8;
            this.label_Ct.Text = "Company:";
            // 
            // label_Cv
            // 
            this.label_Cv.AutoSize = true;
            this.label_Cv.Location = new System.Drawing.Point(150, 200);
            this.label_Cv.Name = "label_Cv";
            this.label_Cv.Size = new System.Drawing.Size(153, 13);
            this.label_Cv.TabIndex = 9;
            this.label_Cv.Text = "SYTATO MelnoTec GmbH";
            // 
            // label_Et
            // 
            this.label_Et.AutoSize = true;
            this.label_Et.Location = new System.Drawing.Point(40, 240);
            this.label_Et.Name = "label_Et";
            this.label_Et.Size = new System.Drawing.Size(35, 13);
            this.label_Et.TabIndex = 10;
            this.label_Et.Text = "Email:";
            // 
            // label_Ev
            // 
            this.label_Ev.AutoSize = true;
            this.label_Ev.Location = new System.Drawing.Point(150, 240);
            this.label_Ev.Name = "label_Ev";
            this.label_Ev.Size = new System.Drawing.Size(65, 13);
            this.label_Ev.TabIndex = 11;
            this.label_Ev.Text = "support@vendor.example";
            // 
            // FormInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 282);
            this.Controls.Add(this.label_Ev);
            this.Controls.Add(this.label_Et);
            this.Controls.Add(this.label_Cv);
            this.Controls.Add(this.label_Ct);
            this.Controls.Add(this.label_Av);
            this.Controls.Add(this.label_Dv);
            this.Controls.Add(this.label_Vv);
            this.Controls.Add(this.label_Sv);
            this.Controls.Add(this.label_At);
            this.Controls.Add(this.label_Dt);
            this.Controls.Add(this.label_Vt);
            this.Controls.Add(this.label_St);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormInfo";
            this.Text = "FTC Information";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
