/*
 * Exposes the shared settings object as Settings by returning MySettings.Default, so the first
 * read also hooks the save-on-exit check into application shutdown.
 */
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Runtime;
using System.Runtime.CompilerServices;
using ddm2xyz;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ddm2xyz.My
{
    [HideModuleName(), StandardModule()]
    internal static class MySettingsProperty
    {
        [HelpKeyword("My.Settings")]
        internal static global::ddm2xyz.My.MySettings Settings
        {
            get
            {
                return global::ddm2xyz.My.MySettings.Default;
            }
        }
    }
}
