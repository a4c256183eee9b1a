/*
 * Keeps a product's trial and activation state in the application settings and exposes it through
 * properties. InitLicense seeds a trial window once, guarded by the Started flag, and resetall
 * clears that flag so the next InitLicense starts over. checkLicense turns a negative day count
 * into the expired status. Most setters persist at once with Save, but checkLicense and the
 * InstalledDate setter change settings without saving.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LicenseManager;

public class AdeptLicense
{
    /// <summary>
    /// These values line up with the integers stored in the LicenseStatus setting: 1 after
    /// InitLicense, and 4 once checkLicense sees a negative day count.
    /// </summary>
    public enum LicenseForms
    {
        Unknown = 0,
        ReTry = 1,
        Buy = 2,
        Activated = 3,
        Expired = 4
    }

    /// <summary>
    /// Shows the Userinfo dialog modally with the given XML and returns how it closed; the using
    /// declaration disposes the form afterwards.
    /// </summary>
    public DialogResult OpenSplash(string XmlCounry)
    {
        using var userinfo = new Userinfo();
        userinfo.XMLData = XmlCounry;
        return userinfo.ShowDialog();
    }

    public int checkLicense()
    {
        try
        {
            // Status 4 is Expired; any exception while reading the dates is swallowed, so the
            // stored status is still returned.
            if (Daysleft < 0L)
                My.MySettingsProperty.Settings.LicenseStatus = 4;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            ProjectData.ClearProjectError();
        }

        return My.MySettingsProperty.Settings.LicenseStatus;
    }

    public void InitLicense()
    {
        if (My.MySettingsProperty.Settings.Started)
            return;
        My.MySettingsProperty.Settings.Duration = 60;
        My.MySettingsProperty.Settings.LicenseStatus = 1;
        // The expire date is now plus 60 days and the installed date is that minus 60 days, which
        // is now, so Daysleft right after this is 60.
        My.MySettingsProperty.Settings.ExpireDate = DateAndTime.DateAdd(DateInterval.Day,
            My.MySettingsProperty.Settings.Duration, DateAndTime.Now);
        My.MySettingsProperty.Settings.InstalledDate = DateAndTime.DateAdd(DateInterval.Day, -My.MySettingsProperty.Settings.Duration, My.MySettingsProperty.Settings.ExpireDate);
        My.MySettingsProperty.Settings.Started = true;
        My.MySettingsProperty.Settings.VersionDemo = true;
        My.MySettingsProperty.Settings.ActivationKey = "";
        My.MySettingsProperty.Settings.CumputerKey = "";
        My.MySettingsProperty.Settings.isActivated = false;
        My.MySettingsProperty.Settings.TempActivated = false;
        My.MySettingsProperty.Settings.Save();
    }

    public string ActivationKey => My.MySettingsProperty.Settings.ActivationKey;

    public string EvaluationText => string.Format(My.MySettingsProperty.Settings.EvaluationText,
        My.MySettingsProperty.Settings.ProductName);

    public string LicenseTo => My.MySettingsProperty.Settings.LicenseTo;

    public void settrialversion(string version)
    {
        My.MySettingsProperty.Settings.TrialVersion = version;
        My.MySettingsProperty.Settings.Save();
    }

    public object TrialVersion => My.MySettingsProperty.Settings.TrialVersion;

    /// <summary>
    /// Only Started is cleared; the other values stay until the next InitLicense overwrites them.
    /// </summary>
    public void resetall()
    {
        My.MySettingsProperty.Settings.Started = false;
        My.MySettingsProperty.Settings.Save();
    }

    public bool ManualActiavtion => My.MySettingsProperty.Settings.Manualactivation;

    public bool isActivated => My.MySettingsProperty.Settings.isActivated;

    public int Duration
    {
        get => My.MySettingsProperty.Settings.Duration;
        set
        {
            My.MySettingsProperty.Settings.Duration = value;
            My.MySettingsProperty.Settings.Save();
        }
    }

    public DateTime ExpireDate => My.MySettingsProperty.Settings.ExpireDate;

    public DateTime InstalledDate
    {
        get => My.MySettingsProperty.Settings.InstalledDate;
        set => My.MySettingsProperty.Settings.InstalledDate = value;
    }

    /// <summary>
    /// Counts whole days from InstalledDate to ExpireDate and does not depend on the current time.
    /// </summary>
    public long Daysleft => DateAndTime.DateDiff(DateInterval.Day, My.MySettingsProperty.Settings.InstalledDate,
        My.MySettingsProperty.Settings.ExpireDate);

    public bool isDemo => My.MySettingsProperty.Settings.VersionDemo;
}
