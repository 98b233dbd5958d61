/*
 * Runs the program's real startup in a child process, which the test starts with mono on its own
 * assembly so that this class's Main runs there. That Main hooks Application.Idle to print the
 * main window's title and controls and then close it. The parent reads the printed lines, checks
 * that Main never returned and that the exit code is 0.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ddm2xyz.My;
using Xunit;

namespace ddm2xyz.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Child process: the program's own start, with a hook that reports the main window once it
        /// shows and then closes it. Form1_FormClosed must end the process before Main returns.
        /// </summary>
        private static void Main()
        {
            // UTF-8 without a byte order mark, matching the parent's decoding of the accented
            // texts.
            Console.OutputEncoding = new UTF8Encoding(false);
            Application.Idle += ReportAndClose;
            MyApplication.Main(new string[0]);
            Console.WriteLine("Main returned");
        }

        private static void ReportAndClose(object sender, EventArgs e)
        {
            // Idle fires whenever the message queue empties; unsubscribing first makes the report
            // run once.
            Application.Idle -= ReportAndClose;
            Form main = Application.OpenForms[0];
            Console.WriteLine(main.GetType().Name + " " + main.Visible + ": " + main.Text);
            foreach (Control control in main.Controls)
            {
                Console.WriteLine(control.GetType().Name + ": " + control.Text);
            }

            main.Close();
        }

        [Fact]
        public void StartOpensTheMainWindowAndClosingItEndsTheProgram()
        {
            var info = new ProcessStartInfo("mono", "\"" + new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            using (var child = Process.Start(info))
            {
                // Reading everything before WaitForExit keeps a full pipe from blocking the child.
                string output = child.StandardOutput.ReadToEnd();
                Assert.True(child.WaitForExit(60000));
                Assert.Contains("Form1 True: ddm - xyz konverter", output);
                Assert.Contains("Button: START", output);
                Assert.Contains("CheckBox: Megnéz", output);
                Assert.Contains("Button: Szerző", output);
                Assert.Contains("StatusStrip: ", output);
                Assert.DoesNotContain("Main returned", output);
                Assert.Equal(0, child.ExitCode);
            }
        }
    }
}
