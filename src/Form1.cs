/*
 * Reads one or more .hdr header files chosen in a dialog, takes the grid size, spacing and origin
 * from fixed header lines, then reads a matching .DDM file of 16-bit heights and writes each cell
 * as a "y,x,z" text line. The click handler parses the header into shared fields that conversion
 * then reads, so parsing must come first. With the check box set, conversion also builds a
 * grayscale bitmap, which the click handler passes to Form2 for display.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ddm2xyz;
using ddm2xyz.My;
using ddm2xyz.My.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ddm2xyz
{
    [DesignerGenerated()]
    public partial class Form1 : Form
    {
        private int sor;
        private int oszlop;
        private int grSize;
        /// <summary>
        /// Origin values kept as strings cut at their last '.', and turned into numbers only inside
        /// conversion.
        /// </summary>
        private string xstart;
        private string ystart;
        private OpenFileDialog fopen;
        /// <summary>
        /// Preview built by the latest conversion run with preview on; each such run replaces it.
        /// </summary>
        private Bitmap bmp;

        public Form1()
        {
            FormClosed += Form1_FormClosed;
            fopen = new OpenFileDialog();
            // Control assignments in here go through the properties below, whose setters attach
            // the Click and CheckedChanged handlers.
            InitializeComponent();
        }

        internal virtual Button bttnLoadData
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _bttnLoadData;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Moves the handler off the old button and onto the new one, so swapping the
                // control never leaves it wired to both.
                EventHandler eventHandler = bttnLoadData_Click;
                if (_bttnLoadData != null)
                {
                    _bttnLoadData.Click -= eventHandler;
                }

                _bttnLoadData = value;
                if (_bttnLoadData != null)
                {
                    _bttnLoadData.Click += eventHandler;
                }
            }
        }

        internal virtual TextBox txtBox
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtBox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtBox = value;
            }
        }

        internal virtual StatusStrip StatusStrip1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _StatusStrip1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _StatusStrip1 = value;
            }
        }

        internal virtual ToolStripStatusLabel stslblFileName
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _stslblFileName;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _stslblFileName = value;
            }
        }

        internal virtual Button bttnAbout
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _bttnAbout;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = bttnAbout_Click;
                if (_bttnAbout != null)
                {
                    _bttnAbout.Click -= eventHandler;
                }

                _bttnAbout = value;
                if (_bttnAbout != null)
                {
                    _bttnAbout.Click += eventHandler;
                }
            }
        }

        internal virtual ToolStripStatusLabel tstlblFileName
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _tstlblFileName;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tstlblFileName = value;
            }
        }

        internal virtual ToolStripProgressBar tstPrBar
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _tstPrBar;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tstPrBar = value;
            }
        }

        internal virtual CheckBox CheckBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = CheckBox1_CheckedChanged;
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckedChanged -= eventHandler;
                }

                _CheckBox1 = value;
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckedChanged += eventHandler;
                }
            }
        }

        internal virtual ToolStripSplitButton ToolStripSplitButton1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ToolStripSplitButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripSplitButton1 = value;
            }
        }

        private void bttnLoadData_Click(object sender, EventArgs e)
        {
            txtBox.Text = "";
            tstlblFileName.Text = "";

            // Open file dialog
            fopen.Multiselect = true;
            fopen.Filter = "*.hdr|*.hdr";
            if (fopen.ShowDialog() == DialogResult.OK)
            {
                // UBound of dimension 1 is the last index, so every selected file is handled; each
                // one overwrites the text box, the parsed fields and bmp.
                for (int i = 0; i <= Information.UBound(fopen.FileNames, 1); i++)
                {
                    var fs = new FileStream(fopen.FileNames[i], FileMode.Open, FileAccess.Read);
                    var fr = new StreamReader(fs);
                    txtBox.Text = fr.ReadToEnd();
                    fr.Close();
                    fs.Close();
                    var fname = fopen.FileNames[i];
                    // Keeps the text between the last backslash and the last dot, e.g.
                    // d:\maps\area1.hdr gives area1, then adds .DDM; the folder is dropped, so the
                    // .DDM and its .txt output are resolved against the current directory.
                    int nameStart = fname.LastIndexOf("\\") + 1;
                    int nameEnd = fname.LastIndexOf(".");
                    fname = fname.Substring(nameStart, nameEnd - nameStart);
                    fname = fname + ".DDM";
                    tstlblFileName.Text = fname;
                    bttnAbout.Enabled = true;

                    // Milyen h file-t kell beírni mint adatok és paraméterek
                    Text = "conversion of " + txtBox.Lines[0];
                    sor = Conversions.ToInteger(txtBox.Lines[10].Substring(0, txtBox.Lines[10].LastIndexOf(" ")));
                    oszlop = Conversions.ToInteger(txtBox.Lines[10].Substring(txtBox.Lines[10].LastIndexOf(" ") + 1));
                    grSize = Conversions.ToInteger(txtBox.Lines[12]);
                    xstart = txtBox.Lines[2].Substring(0, txtBox.Lines[2].LastIndexOf(" "));
                    xstart = xstart.Substring(0, xstart.LastIndexOf("."));
                    ystart = txtBox.Lines[3].Substring(txtBox.Lines[3].LastIndexOf(" ") + 1);
                    ystart = ystart.Substring(0, ystart.LastIndexOf("."));
                    // Handles pending window messages, so the new header text is drawn before the
                    // blocking conversion starts.
                    Application.DoEvents();
                    if (CheckBox1.Checked)
                    {
                        conversion(fname, true);

                        // Shows the shared Form2 beside this window, tops aligned, and gives it
                        // the bitmap conversion just built.
                        MyProject.Forms.Form2.Show();
                        MyProject.Forms.Form2.Top = Top;
                        MyProject.Forms.Form2.Left = Left + Width;
                        MyProject.Forms.Form2.PictureBox1.Image = bmp;
                    }
                    else
                    {
                        conversion(fname, false);
                        Interaction.MsgBox("Konverzió sikerült", MsgBoxStyle.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Reads sor × oszlop Int16 heights row by row, writes one line per cell to fname + ".txt",
        /// tracks the lowest and highest height and, when preview is set, turns the kept heights
        /// into bmp.
        /// </summary>
        private void conversion(string fname, bool preview)
        {
            BinaryReader bf;
            FileStream f;
            int r;
            int c;
            float maxz;
            // minz and maxz start beyond any height, so the first one read sets both.
            float minz = float.MaxValue;
            maxz = float.MinValue;

            // Open binary file
            f = new FileStream(fname, FileMode.Open, FileAccess.Read);
            bf = new BinaryReader(f);

            StreamWriter outputFile;
            int x;
            int y;
            float dz;
            // Indexed [column, row], with one spare index per dimension beyond what the loops
            // fill.
            float[,] zmatr = new float[oszlop + 1, sor + 1];
            Cursor = Cursors.WaitCursor;
            x = Conversions.ToInteger(xstart);
            y = Conversions.ToInteger(ystart);
            // r stops at sor − 1, so the bar ends just short of Maximum before being reset to 0.
            tstPrBar.Maximum = sor;
            zmatr[0, 0] = 0f;
            outputFile = File.CreateText(fname + ".txt");
            for (r = 0; r < sor; r++)
            {
                tstPrBar.Value = r;
                // With ystart 230000 and grSize 10, row 2 gives y 229980; x rises from xstart the
                // same way per column.
                y = (int)Math.Round(Conversions.ToDouble(ystart) - r * grSize);
                for (c = 0; c < oszlop; c++)
                {
                    x = (int)Math.Round(Conversions.ToDouble(xstart) + c * grSize);
                    // BinaryReader takes two little-endian bytes per cell in file order; a file
                    // shorter than sor × oszlop values throws an end-of-stream exception.
                    dz = bf.ReadInt16();
                    if (minz > dz)
                        minz = dz;
                    if (maxz < dz)
                        maxz = dz;
                    zmatr[c, r] = dz;
                    // y comes before x, e.g. "229980,650010,123".
                    outputFile.WriteLine(y + "," + x + "," + dz);
                }
            }
            outputFile.Flush();
            outputFile.Close();
            f.Close();
            if (preview)
            {
                // Pixel (c, r) matches zmatr[c, r], so the ystart row is the top of the image.
                bmp = new Bitmap(oszlop, sor);
                byte gray;
                for (r = 0; r < sor; r++)
                {
                    for (c = 0; c < oszlop; c++)
                    {
                        // Maps minz..maxz onto 0..255, e.g. minz 0, maxz 400, height 100 gives
                        // 64; a flat grid divides by 1 and is all black.
                        gray = checked((byte)Math.Round((zmatr[c, r] - minz) / Math.Max(maxz - minz, 1f) * 255f));
                        bmp.SetPixel(c, r, Color.FromArgb(gray, gray, gray));
                    }
                }
            }
            Cursor = Cursors.Default;
            tstPrBar.Value = 0;
        }

        private void bttnAbout_Click(object sender, EventArgs e)
        {
            // Modal, so this window waits until the about box closes.
            MyProject.Forms.AboutBox1.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the whole application, so the Form2 preview closes with this window.
            ProjectData.EndApp();
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
