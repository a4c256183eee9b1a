/*
 * Checks the licence manager against the licence library stub, which refuses every key, activation
 * and registration. Each test inherits the fresh settings store from LicenceTest, and Boxes
 * collects the text of every message box in the order it opened. Tests whose code opens a modal
 * form queue steps with Then before calling Run, because those steps can only act once the form is
 * showing. Tests that only Show a form drive it directly and then check Boxes. Settings.Reload
 * re-reads the store, so the asserts that follow it check what was saved rather than what is in
 * memory.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using InteractiveStudios.QlmLicenseLib;
using LicenseManager;
using Xunit;

namespace Tests.License;

public class LicenseTests : LicenceTest
{
    /// <summary>
    /// Country data given to OpenSplash. The form is expected to list "Select a Country" ahead of
    /// these names, so the seeded land index 2 selects Sweden.
    /// </summary>
    const string Countries = "<NewDataSet><country><name>Denmark</name></country><country><name>Sweden</name></country></NewDataSet>";

    [Fact]
    public void Trial_starts_once_and_expires_when_the_dates_cross()
    {
        var l = new AdeptLicense();
        l.InitLicense();
        // On fresh settings the first InitLicense is expected to start a 60-day demo, with
        // checkLicense giving 1 and all 60 days left.
        Assert.Equal((60, 1, 60L, true), (l.Duration, l.checkLicense(), l.Daysleft, l.isDemo));
        // A second InitLicense keeps the changed Duration of 30, so a trial that has already
        // started is not started again.
        l.Duration = 30;
        l.InitLicense();
        Assert.Equal(30, l.Duration);
        // resetall clears the started trial, so the next InitLicense begins a new 60-day one.
        l.resetall();
        l.InitLicense();
        Assert.Equal(60, l.Duration);
        // Moving the install date one day past the expiry date makes the dates cross, and
        // checkLicense is expected to give 4.
        l.InstalledDate = l.ExpireDate.AddDays(1);
        Assert.Equal(4, l.checkLicense());
        // The {0} in EvaluationText is filled with ProductName.
        Settings.EvaluationText = "Try {0} now";
        Settings.ProductName = "Planner";
        Assert.Equal("Try Planner now", l.EvaluationText);
    }

    [Fact]
    public void Registration_checks_the_fields_saves_them_and_is_refused()
    {
        // These seeded settings are expected to prefill the Userinfo form that OpenSplash opens.
        Settings.FirstName = "Ann";
        Settings.cbxRole = 1;
        Settings.Usage = 3;
        Settings.Heard = 2;
        Settings.land = 2;
        Userinfo f = null;
        bool enabledBefore = true, enabledAfter = false, openAfterBadEmail = false;
        // This step runs while the modal Userinfo form is open. The OK button stays disabled until
        // the agreement box is checked.
        Then(() =>
        {
            f = Open<Userinfo>();
            enabledBefore = f.OK_Button.Enabled;
            f.agreement.Checked = true;
            enabledAfter = f.OK_Button.Enabled;
            // An address without '@' should raise a box and leave the form open.
            f.email.Text = "ann.example.com";
            f.company.Text = "Acme";
            f.City.Text = "Aarhus";
            f.Zip.Text = "8000";
            f.OK_Button.PerformClick();
            // Each click's message box is modal, so PerformClick returns only after boxTimer has
            // closed it; Visible therefore shows the state after the box.
            openAfterBadEmail = f.Visible;
            f.email.Text = "ann@example.com";
            f.OK_Button.PerformClick();
        });
        // The registration is refused, and OpenSplash is expected to return Retry. Run rethrows
        // any failure from the step.
        Assert.Equal(DialogResult.Retry, Run(() => new AdeptLicense().OpenSplash(Countries)));
        f.Dispose();
        Assert.Equal(new[] { "Select a Country", "Denmark", "Sweden" }, f.land.Items.Cast<string>());
        Assert.Equal(("Ann", "Sweden"), (f.FirstName.Text, (string)f.land.SelectedItem));
        Assert.Equal((false, true, true), (enabledBefore, enabledAfter, openAfterBadEmail));
        // The bad-address box comes first, then the refusal text that the stub's AddUser puts in
        // its response.
        Assert.Equal(new[] { "Please enter the correct Email address", QlmLicense.Refusal }, Boxes);
        // The fields are saved even though the server refused, and the product is not marked
        // activated.
        Settings.Reload();
        Assert.Equal(("ann@example.com", "Aarhus", "Acme"), (Settings.email, Settings.City, Settings.LicenseTo));
        Assert.False(Settings.isActivated);
    }

    [Fact]
    public void Licensing_dialog_shows_each_option_and_activates_nothing()
    {
        // Show opens the form modelessly, so the test can click it directly without queued steps.
        var f = new Splash();
        f.Show();
        Assert.EndsWith("a year Planner Tool for MS Project 2007", f.RadioButton2.Text);
        Assert.EndsWith("by email Planner Tool for MS Project 2007", f.RadioButton3.Text);
        Assert.False(f.LicenseKey.Visible || f.Computerkey.Visible || f.Button2.Visible);
        f.RadioButton3.Checked = true;
        Assert.True(f.LicenseKey.Visible && !f.Computerkey.Visible && !f.Button2.Visible);
        // The first click, with no key, asks for one. The second click uses a key the stub
        // refuses.
        f.Button1.PerformClick();
        f.LicenseKey.Text = "ABCDE-12345";
        f.Button1.PerformClick();
        Assert.Equal("Please insert your Activation Key from the email support.", Boxes[0]);
        Assert.StartsWith("Unknown License Key, please Contact", Boxes[1]);
        // Choosing this option shows the computer key field and Button2 as well.
        f.RadioButton4.Checked = true;
        Assert.True(f.LicenseKey.Visible && f.Computerkey.Visible && f.Button2.Visible);
        inforation info = null;
        // Under this option Button1 opens the modal inforation form. The queued step closes it so
        // that Run can return.
        Then(() => (info = Open<inforation>()).Close());
        Run(() => { f.Button1.PerformClick(); return 0; });
        info.Dispose();
        f.Computerkey.Text = "COMPUTER-1";
        // Button2 with a computer key is expected to show no further box and store nothing.
        f.Button2.PerformClick();
        Assert.Equal(2, Boxes.Count);
        Assert.Equal((false, "", ""), (Settings.isActivated, Settings.CumputerKey, Settings.AllInstalled));
        // Mono (Debian's build) opens no address through the shell: the purchase click is a no-op here.
        f.RadioButton2.Checked = true;
        f.Button1.PerformClick();
        Assert.Equal((2, true), (Boxes.Count, f.Visible));
        f.Close();
    }

    [Fact]
    public void Manual_activation_information_is_copied_and_mailed()
    {
        Settings.ActivationKey = "K-7";
        var f = new inforation();
        f.Show();
        // The identifier joins the user name and the machine name with '-'.
        var id = "Computer Identifier:" + Environment.UserName + "-" + Environment.MachineName;
        Assert.Contains(id, f.Info.Text);
        Assert.Contains("Computer Name:" + Environment.MachineName, f.Info.Text);
        Assert.Contains("License Number:K-7", f.Info.Text);
        // Button1 puts the whole Info text on the clipboard.
        f.Button1.PerformClick();
        Assert.Equal(f.Info.Text, Clipboard.GetText());
        // Mono (Debian's build) opens no mailto address through the shell, so the fallback shows.
        f.Button2.PerformClick();
        Assert.StartsWith("Cannot open your email program.", Assert.Single(Boxes));
        f.Close();
    }

    [Fact]
    public void Activation_counts_from_now_once_expired()
    {
        // On fresh settings the expiry is counted from now. The 0.01-day margin allows for the
        // time the test takes to run.
        GlobalOne.ActivateSoftware(365);
        Settings.Reload();
        Assert.InRange((Settings.ExpireDate - DateTime.Now).TotalDays, 364.99, 365);
        Assert.Equal((365, true), (Settings.Duration, Settings.isActivated));
        Assert.StartsWith("You have activated the software. Until ", Assert.Single(Boxes));
    }

    [Fact]
    public void Full_activation_after_a_temporary_one_deducts_60_days_from_the_old_expiry()
    {
        // A temporary activation for 10 days sets TempActivated but not isActivated.
        GlobalOne.ActivateTempSoftware(10);
        Assert.InRange((Settings.ExpireDate - DateTime.Now).TotalDays, 9.99, 10);
        Assert.Equal((true, false), (Settings.TempActivated, Settings.isActivated));
        // A full activation after a temporary one gives 10 + 365 - 60 = 315 days from now.
        GlobalOne.ActivateSoftware(365);
        Assert.InRange((Settings.ExpireDate - DateTime.Now).TotalDays, 314.99, 315);
        Assert.Equal((365, false), (Settings.Duration, Settings.TempActivated));
        // A second full activation adds 365 to the unexpired date: 315 + 365 = 680.
        GlobalOne.ActivateSoftware(365);
        Assert.InRange((Settings.ExpireDate - DateTime.Now).TotalDays, 679.99, 680);
        Assert.Equal("You have activated the software. for 10 days", Boxes[0]);
    }

    [Fact]
    public void Key_list_uses_a_substring_test()
    {
        // AddKey appends ";key" only if the key is not already contained in the list. "ABC" lies
        // inside "ABC-123" and "" lies inside any string, so only two keys are stored.
        GlobalOne.AddKey("ABC-123");
        GlobalOne.AddKey("ABC");
        GlobalOne.AddKey("");
        GlobalOne.AddKey("XYZ");
        Assert.Equal(";ABC-123;XYZ", Settings.AllInstalled);
        // Before activation even a stored key is reported as not installed.
        Assert.False(GlobalOne.KeyHasAlreadyInstalled("ABC-123"));
        GlobalOne.ActivateSoftware(365);
        // Once activated, "C-1" matches because it is a substring of "ABC-123". The box that
        // follows names that key.
        Assert.True(GlobalOne.KeyHasAlreadyInstalled("C-1"));
        Assert.False(GlobalOne.KeyHasAlreadyInstalled("QQQ"));
        Assert.Equal("The Activationkey:C-1 has been used and can not be used again.", Boxes.Last());
    }

    [Fact]
    public void Validation_is_refused_and_stored()
    {
        var duration = 7;
        Settings.DaysLeft = 12;
        // The stub gives 0 for both status and days, and both are stored. The duration passed in
        // by ref stays 7, and no box is shown.
        Assert.Equal(0, GlobalOne.ValidateLicense("ABCDE-12345", ref duration));
        Settings.Reload();
        Assert.Equal((0, 0, 7), (Settings.SoftwareStatus, Settings.DaysLeft, duration));
        Assert.Empty(Boxes);
    }

    [Fact]
    public void DaysLeft_is_clamped()
    {
        Settings.DaysLeft = 12;
        Assert.Equal(12, GlobalOne.DaysLeft());
        // Negative stored days come back as 0.
        Settings.DaysLeft = -5;
        Assert.Equal(0, GlobalOne.DaysLeft());
        // With Duration set to -1, the test expects -1 back instead of the stored days.
        Settings.Duration = -1;
        Assert.Equal(-1, GlobalOne.DaysLeft());
    }
}
