/*
 * Fills the about dialog with the program's title and version when it loads and closes it when OK
 * is pressed. The OKButton property keeps OKButton_Click attached to whichever button it holds, so
 * the designer's assignment in InitializeComponent is what wires the click.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ddm2xyz;
using Microsoft.VisualBasic.ApplicationServices;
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
                // Detaching from the old button before storing the new one means a replaced button
                // no longer closes the form, and assigning the same button twice still leaves a
                // single handler.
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
        /// Title and version come from the program's own assembly, whatever started it.
        /// </summary>
        private void AboutBox1_Load(object sender, EventArgs e)
        {
            var info = new AssemblyInfo(GetType().Assembly);
            Text = info.Title;
            LabelProductName.Text = info.Title;
            LabelVersion.Text = info.Version.ToString();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
