using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ddm2xyz;
using ddm2xyz.My;
using Microsoft.VisualBasic.CompilerServices;

namespace ddm2xyz
{
    [DesignerGenerated()]
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            Load += AboutBox1_Load;
            InitializeComponent();
        }

        internal virtual Button OKButton
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _OKButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = OKButton_Click;
                if (_OKButton != null)
                {
                    _OKButton.Click -= eventHandler;
                }

                _OKButton = value;
                if (_OKButton != null)
                {
                    _OKButton.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Title and version come from the assembly.
        /// </summary>
        private void AboutBox1_Load(object sender, EventArgs e)
        {
            Text = MyProject.Application.Info.Title;
            LabelProductName.Text = MyProject.Application.Info.Title;
            LabelVersion.Text = MyProject.Application.Info.Version.ToString();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
