/*
 * Hands out the single shared MySettings.Default instance through a static Settings property of a
 * standard module.
 */
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LicenseManager.My;

[StandardModule]
[HideModuleName]
[CompilerGenerated]
[DebuggerNonUserCode]
internal sealed class MySettingsProperty
{
    [HelpKeyword("My.Settings")]
    internal static MySettings Settings => MySettings.Default;
}
