using System;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.VisualBasic.ApplicationServices;

namespace ddm2xyz.My
{
    /// <summary>
    /// The Visual Basic application: it starts with Form1 as its main form and ends when that form
    /// closes.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal partial class MyApplication : WindowsFormsApplicationBase
    {
        [DebuggerStepThrough()]
        public MyApplication() : base(AuthenticationMode.Windows)
        {
            SaveMySettingsOnExit = true;
        }

        [STAThread()]
        [DebuggerHidden()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static void Main(string[] Args)
        {
            MyProject.Application.Run(Args);
        }

        [DebuggerStepThrough()]
        protected override void OnCreateMainForm()
        {
            MainForm = MyProject.Forms.Form1;
        }
    }
}
