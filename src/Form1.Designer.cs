using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ddm2xyz;
using Microsoft.VisualBasic.CompilerServices;

namespace ddm2xyz
{
    public partial class Form1 : Form
    {
        private IContainer components;
        [AccessedThroughProperty("bttnLoadData")]
        private Button _bttnLoadData;

        [AccessedThroughProperty("txtBox")]
        private TextBox _txtBox;

        [AccessedThroughProperty("StatusStrip1")]
        private StatusStrip _StatusStrip1;

        [AccessedThroughProperty("stslblFileName")]
        private ToolStripStatusLabel _stslblFileName;

        [AccessedThroughProperty("bttnAbout")]
        private Button _bttnAbout;

        [AccessedThroughProperty("tstlblFileName")]
        private ToolStripStatusLabel _tstlblFileName;

        [AccessedThroughProperty("tstPrBar")]
        private ToolStripProgressBar _tstPrBar;

        [AccessedThroughProperty("CheckBox1")]
        private CheckBox _CheckBox1;

        [AccessedThroughProperty("ToolStripSplitButton1")]
        private ToolStripSplitButton _ToolStripSplitButton1;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(Form1));
            bttnLoadData = new Button();
            txtBox = new TextBox();
            StatusStrip1 = new StatusStrip();
            stslblFileName = new ToolStripStatusLabel();
            tstlblFileName = new ToolStripStatusLabel();
            ToolStripSplitButton1 = new ToolStripSplitButton();
            tstPrBar = new ToolStripProgressBar();
            bttnAbout = new Button();
            CheckBox1 = new CheckBox();
            StatusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // bttnLoadData
            // 
            bttnLoadData.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
            bttnLoadData.Location = new Point(12, 12);
            bttnLoadData.Name = "bttnLoadData";
            bttnLoadData.Size = new Size(116, 40);
            bttnLoadData.TabIndex = 0;
            bttnLoadData.Text = "START";
            bttnLoadData.UseVisualStyleBackColor = true;
            // 
            // txtBox
            // 
            txtBox.BackColor = SystemColors.Control;
            txtBox.Location = new Point(12, 58);
            txtBox.Multiline = true;
            txtBox.Name = "txtBox";
            txtBox.ReadOnly = true;
            txtBox.Size = new Size(275, 187);
            txtBox.TabIndex = 2;
            // 
            // StatusStrip1
            // 
            StatusStrip1.Items.AddRange(new ToolStripItem[] { stslblFileName, tstlblFileName, ToolStripSplitButton1, tstPrBar });
            StatusStrip1.Location = new Point(0, 251);
            StatusStrip1.Name = "StatusStrip1";
            StatusStrip1.Size = new Size(299, 22);
            StatusStrip1.TabIndex = 3;
            StatusStrip1.Text = "StatusStrip1";
            // 
            // stslblFileName
            // 
            stslblFileName.Name = "stslblFileName";
            stslblFileName.Size = new Size(0, 17);
            // 
            // tstlblFileName
            // 
            tstlblFileName.Name = "tstlblFileName";
            tstlblFileName.Size = new Size(0, 17);
            // 
            // ToolStripSplitButton1
            // 
            ToolStripSplitButton1.DisplayStyle = ToolStripItemDisplayStyle.None;
            ToolStripSplitButton1.Image = (Image)resources.GetObject("ToolStripSplitButton1.Image");
            ToolStripSplitButton1.ImageTransparentColor = Color.Magenta;
            ToolStripSplitButton1.Name = "ToolStripSplitButton1";
            ToolStripSplitButton1.Size = new Size(16, 20);
            ToolStripSplitButton1.Text = "ToolStripSplitButton1";
            // 
            // tstPrBar
            // 
            tstPrBar.Name = "tstPrBar";
            tstPrBar.Size = new Size(100, 16);
            tstPrBar.Style = ProgressBarStyle.Continuous;
            // 
            // bttnAbout
            // 
            bttnAbout.FlatStyle = FlatStyle.System;
            bttnAbout.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
            bttnAbout.Location = new Point(229, 12);
            bttnAbout.Name = "bttnAbout";
            bttnAbout.Size = new Size(58, 40);
            bttnAbout.TabIndex = 4;
            bttnAbout.Text = "Szerző";
            bttnAbout.UseVisualStyleBackColor = true;
            // 
            // CheckBox1
            // 
            CheckBox1.AutoSize = true;
            CheckBox1.Location = new Point(143, 25);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new Size(64, 17);
            CheckBox1.TabIndex = 5;
            CheckBox1.Text = "Megnéz";
            CheckBox1.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(299, 273);
            Controls.Add(CheckBox1);
            Controls.Add(StatusStrip1);
            Controls.Add(txtBox);
            Controls.Add(bttnLoadData);
            Controls.Add(bttnAbout);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Location = new Point(50, 50);
            Name = "Form1";
            StartPosition = FormStartPosition.Manual;
            Text = "ddm - xyz konverter";
            StatusStrip1.ResumeLayout(false);
            StatusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
