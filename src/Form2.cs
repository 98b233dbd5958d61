/*
 * Holds one PictureBox that fills the window in Zoom mode, and Form1 loads the preview bitmap into
 * it. Each new instance is recorded as a weak reference in a static list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ddm2xyz;
using Microsoft.VisualBasic.CompilerServices;

namespace ddm2xyz
{
    [DesignerGenerated()]
    public partial class Form2 : Form
    {
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        [DebuggerNonUserCode()]
        public Form2()
        {
            __ENCAddToList(this);
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            lock (__ENCList)
            {
                // When the list is full, live references move to the front in order, dead ones are
                // dropped and capacity shrinks to the count before the add. For example, capacity
                // 4 holding live, dead, live, dead keeps 2.
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    int i = 0;
                    for (int j = 0; j < __ENCList.Count; j++)
                    {
                        var wr = __ENCList[j];
                        if (wr.IsAlive)
                        {
                            if (j != i)
                                __ENCList[i] = __ENCList[j];
                            i += 1;
                        }
                    }

                    __ENCList.RemoveRange(i, __ENCList.Count - i);
                    __ENCList.Capacity = __ENCList.Count;
                }

                __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
        }

        internal virtual PictureBox PictureBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PictureBox1 = value;
            }
        }
    }
}
