using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Windows.Forms;
using ddm2xyz;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ddm2xyz.My
{
    /// <summary>
    /// Module behind My.Application and My.Forms.
    /// </summary>
    [HideModuleName(), StandardModule()]
    [GeneratedCode("MyTemplate", "8.0.0.0")]
    internal static class MyProject
    {
        private static readonly MyApplication m_AppObject = new MyApplication();
        private static readonly MyForms m_MyFormsObject = new MyForms();

        [HelpKeyword("My.Application")]
        internal static MyApplication Application
        {
            [DebuggerHidden()]
            get
            {
                return m_AppObject;
            }
        }

        [HelpKeyword("My.Forms")]
        internal static MyForms Forms
        {
            [DebuggerHidden()]
            get
            {
                return m_MyFormsObject;
            }
        }

        /// <summary>
        /// The default instance of each form; one that was closed (disposed) is made anew.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class MyForms
        {
            private Form1 m_Form1;
            private Form2 m_Form2;
            private AboutBox1 m_AboutBox1;

            [DebuggerHidden()]
            private static T Create__Instance__<T>(T Instance) where T : Form, new()
            {
                if (Instance == null || Instance.IsDisposed)
                {
                    return new T();
                }

                return Instance;
            }

            public Form1 Form1
            {
                [DebuggerHidden()]
                get
                {
                    m_Form1 = Create__Instance__(m_Form1);
                    return m_Form1;
                }
            }

            public Form2 Form2
            {
                [DebuggerHidden()]
                get
                {
                    m_Form2 = Create__Instance__(m_Form2);
                    return m_Form2;
                }
            }

            public AboutBox1 AboutBox1
            {
                [DebuggerHidden()]
                get
                {
                    m_AboutBox1 = Create__Instance__(m_AboutBox1);
                    return m_AboutBox1;
                }
            }
        }
    }
}
