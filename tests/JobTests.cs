/*
 * Drives the converter's forms end to end inside the test process. Each test writes a small grid,
 * a header plus a binary height file, into its own temporary folder, presses a button, and lets a
 * timer answer the modal windows that the press opens. The main form is the one default instance
 * from MyProject.Forms, shared by every test and disposed by MainFormDisposer after the last one,
 * so a test that changes its state, such as the preview check box, must put it back. Message box
 * texts collect in messages for the assertions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ddm2xyz.My;
using Xunit;

namespace ddm2xyz.Tests
{
    /// <summary>
    /// Each job through the real handlers of the forms that the program makes (MyProject.Forms),
    /// with the modal windows answered as a user would.
    /// </summary>
    public class JobTests : IDisposable, IClassFixture<JobTests.MainFormDisposer>
    {
        /// <summary>
        /// Disposes the main form after the last test: Mono's finalizer of its status strip's
        /// progress bar fails once the window system is gone, and that fails the run.
        /// </summary>
        public class MainFormDisposer : IDisposable
        {
            public void Dispose()
            {
                MyProject.Forms.Form1.Dispose();
            }
        }

        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets a fresh folder, and Dispose
        /// deletes it together with everything the conversions wrote there.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ddm2xyz-" + Guid.NewGuid().ToString("N"));
        private readonly List<string> messages = new List<string>();

        public JobTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private static Form1 MainForm()
        {
            Form1 form = MyProject.Forms.Form1;
            form.Show();
            return form;
        }

        /// <summary>
        /// Writes name.hdr as Form1 reads it (xmin 650000, ymax 250000, step 10) and name.DDM
        /// with the heights row by row; returns the header's path.
        /// </summary>
        private string WriteGrid(string name, string title, int rows, int columns, params short[] heights)
        {
            string hdr = Path.Combine(dir, name + ".hdr");
            // The places matter: index 2 starts with the first easting, index 3 ends with the top
            // northing, index 10 gives rows then columns, and index 12 gives the step; the
            // expected output lines below depend on them.
            File.WriteAllLines(hdr, new[] { title, "", "650000.00 249970.00", "650020.00 250000.00", "", "", "", "", "", "", rows + " " + columns, "", "10" });
            using (var writer = new BinaryWriter(File.Create(Path.Combine(dir, name + ".DDM"))))
            {
                // Heights go out as two-byte shorts in row order, top row first, matching the
                // order of the expected lines.
                foreach (short height in heights)
                {
                    writer.Write(height);
                }
            }

            return hdr;
        }

        private static Button FindButton(Control parent, string text)
        {
            foreach (Control control in parent.Controls)
            {
                // Depth-first: a control that isn't the wanted button is searched through its
                // children, so buttons inside containers are found too.
                Button found = control as Button != null && control.Text == text ? (Button)control : FindButton(control, text);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }

        /// <summary>
        /// Presses a button while modal windows may be open: the open-file dialog is answered
        /// with openButton, a message box is noted and closed, and any other form goes to other.
        /// </summary>
        private void Click(Button button, string openButton, Action<Form> other = null)
        {
            // A Windows Forms timer ticks on the UI thread, and a modal dialog runs its own
            // message loop, so the ticks keep coming while PerformClick is blocked inside that
            // dialog.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // The collection is copied because pressing a dialog's button closes it and
                // changes OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        // The message box form and its text field are private to the Windows Forms
                        // implementation the tests run on, so they are found by type name and
                        // reflection.
                        messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        FindButton(form, "OK").PerformClick();
                    }
                    else if (form.GetType().Name == "DialogForm" && form.Text == "Open")
                    {
                        FindButton(form, openButton).PerformClick();
                    }
                    else if (form.Modal && other != null)
                    {
                        // The callback must close the form it gets, or the click never returns.
                        other(form);
                    }
                }
            };
            timer.Start();
            try
            {
                button.PerformClick();
            }
            finally
            {
                // Disposing the timer stops it, so no tick from this click reaches windows opened
                // by a later test.
                timer.Dispose();
            }
        }

        /// <summary>Chooses the headers in Form1's own open-file dialog, which START opens.</summary>
        private void Choose(Form1 form, params string[] headers)
        {
            // Setting the folder and file name of Form1's private dialog beforehand lets the
            // dialog's Open button pick those files.
            var fopen = (OpenFileDialog)typeof(Form1).GetField("fopen", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            fopen.InitialDirectory = dir;
            // Headers a.hdr and b.hdr become "a.hdr" "b.hdr", quoted names separated by a space.
            fopen.FileName = string.Join(" ", headers.Select(h => "\"" + Path.GetFileName(h) + "\""));
        }

        private void Convert(Form1 form, params string[] headers)
        {
            Choose(form, headers);
            Click(form.bttnLoadData, "Open");
        }

        [Fact]
        public void StartConvertsEveryChosenHeaderToNorthingEastingHeightLines()
        {
            Form1 form = MainForm();
            string a = WriteGrid("a", "Tile A", 2, 3, 1, 2, 3, 4, 5, 6);
            string b = WriteGrid("b", "Tile B", 3, 2, -7, 0, 8, 9, 10, 300);

            Convert(form, a, b);

            // Northings fall by 10 from 250000 per row and eastings rise by 10 from 650000 per
            // column: Tile A's fourth height, 4, sits in row 1, column 0, giving 249990,650000,4.
            Assert.Equal(new[] { "250000,650000,1", "250000,650010,2", "250000,650020,3", "249990,650000,4", "249990,650010,5", "249990,650020,6" }, File.ReadAllLines(a.Replace(".hdr", ".DDM.txt")));
            Assert.Equal(new[] { "250000,650000,-7", "250000,650010,0", "249990,650000,8", "249990,650010,9", "249980,650000,10", "249980,650010,300" }, File.ReadAllLines(b.Replace(".hdr", ".DDM.txt")));
            Assert.Equal(new[] { "Konverzió sikerült", "Konverzió sikerült" }, messages);
            // After a batch the form shows the last file converted: its title, header text and
            // file name.
            Assert.Equal("conversion of Tile B", form.Text);
            Assert.Equal(File.ReadAllText(b), form.txtBox.Text);
            Assert.Equal(b.Replace(".hdr", ".DDM"), form.tstlblFileName.Text);
        }

        [Fact]
        public void TheFirstEastingComesFromLineTwoWhateverTheWidthsOfLineThree()
        {
            Form1 form = MainForm();
            string d = WriteGrid("d", "Tile D", 1, 2, 7, 8);
            string[] lines = File.ReadAllLines(d);
            // Only the first field of index 3 changes, to a shorter integer; the eastings must
            // still start from index 2.
            lines[3] = "650010 250000.00";
            File.WriteAllLines(d, lines);

            Convert(form, d);

            Assert.Equal(new[] { "250000,650000,7", "250000,650010,8" }, File.ReadAllLines(d.Replace(".hdr", ".DDM.txt")));
        }

        [Fact]
        public void CancelInTheDialogConvertsNothing()
        {
            Form1 form = MainForm();
            string a = WriteGrid("a", "Tile A", 1, 1, 5);
            Choose(form, a);

            // With the dialog cancelled, neither an output file nor a message may appear.
            Click(form.bttnLoadData, "Cancel");

            Assert.False(File.Exists(a.Replace(".hdr", ".DDM.txt")));
            Assert.Empty(messages);
        }

        [Fact]
        public void MegnezShowsTheGridInGreyBesideTheMainWindowEachTime()
        {
            Form1 form = MainForm();
            string c = WriteGrid("c", "Tile C", 2, 3, -100, 400, 200, 50, 300, 150);
            // Checking this box makes a conversion open the preview; finally unchecks it because
            // later tests share the form.
            form.CheckBox1.Checked = true;
            try
            {
                Convert(form, c);
                Form2 preview = MyProject.Forms.Form2;
                Assert.True(preview.Visible);
                Assert.Equal(form.Top, preview.Top);
                // The preview sits level with the main window, against its right edge.
                Assert.Equal(form.Left + form.Width, preview.Left);
                var picture = (Bitmap)preview.PictureBox1.Image;
                Assert.Equal(new Size(3, 2), picture.Size);
                // The lowest height, -100 at column 0, is black and the highest, 400 at column 1,
                // white.
                Assert.Equal(Color.Black.ToArgb(), picture.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.White.ToArgb(), picture.GetPixel(1, 0).ToArgb());
                Assert.Empty(messages);

                preview.Close();
                // Closing disposed the shown preview, so MyProject.Forms has to make a new Form2
                // for this conversion.
                Convert(form, c);
                Assert.NotSame(preview, MyProject.Forms.Form2);
                Assert.True(MyProject.Forms.Form2.Visible);
            }
            finally
            {
                form.CheckBox1.Checked = false;
                MyProject.Forms.Form2.Close();
            }
        }

        [Fact]
        public void SzerzoOpensTheAboutBoxUntilOk()
        {
            Form1 form = MainForm();
            AboutBox1 shown = null;

            // The about box is handed to the callback, which presses its OK like a user.
            Click(form.bttnAbout, "Open", box =>
            {
                shown = (AboutBox1)box;
                shown.OKButton.PerformClick();
            });

            Assert.NotNull(shown.LogoPictureBox.Image);
            Assert.Equal("ddm2xyz", shown.LabelProductName.Text);
            // The version shown must equal the assembly's own version.
            Assert.Equal(typeof(AboutBox1).Assembly.GetName().Version.ToString(), shown.LabelVersion.Text);
            // OK has closed the box, so it is no longer visible once the click returns.
            Assert.False(shown.Visible);
        }
    }
}
