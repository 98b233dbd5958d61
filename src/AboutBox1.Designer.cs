using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ddm2xyz;
using ddm2xyz.My.Resources;

namespace ddm2xyz
{
    public partial class AboutBox1 : Form
    {
        private IContainer components;
        internal PictureBox LogoPictureBox;
        internal Label LabelProductName;
        internal Label LabelVersion;

        [AccessedThroughProperty("OKButton")]
        private Button _OKButton;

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
            LogoPictureBox = new PictureBox();
            LabelProductName = new Label();
            LabelVersion = new Label();
            OKButton = new Button();
            ((ISupportInitialize)LogoPictureBox).BeginInit();
            SuspendLayout();
            // 
            // LogoPictureBox
            // 
            LogoPictureBox.Image = Resources.hegy;
            LogoPictureBox.Location = new Point(12, 12);
            LogoPictureBox.Name = "LogoPictureBox";
            LogoPictureBox.Size = new Size(96, 96);
            LogoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            LogoPictureBox.TabIndex = 0;
            LogoPictureBox.TabStop = false;
            // 
            // LabelProductName
            // 
            LabelProductName.Location = new Point(120, 12);
            LabelProductName.Name = "LabelProductName";
            LabelProductName.Size = new Size(160, 17);
            LabelProductName.TabIndex = 1;
            // 
            // LabelVersion
            // 
            LabelVersion.Location = new Point(120, 38);
            LabelVersion.Name = "LabelVersion";
            LabelVersion.Size = new Size(160, 17);
            LabelVersion.TabIndex = 2;
            // 
            // OKButton
            // 
            OKButton.Location = new Point(205, 85);
            OKButton.Name = "OKButton";
            OKButton.Size = new Size(75, 23);
            OKButton.TabIndex = 3;
            OKButton.Text = "OK";
            // 
            // AboutBox1
            // 
            AcceptButton = OKButton;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = OKButton;
            ClientSize = new Size(292, 120);
            Controls.Add(OKButton);
            Controls.Add(LabelVersion);
            Controls.Add(LabelProductName);
            Controls.Add(LogoPictureBox);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutBox1";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)LogoPictureBox).EndInit();
            ResumeLayout(false);
        }
    }
}
