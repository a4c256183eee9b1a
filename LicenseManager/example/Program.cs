using System;
using System.IO;
using System.Windows.Forms;
using LicenseManager;

// The licence library's example: starts the trial, prints the licence state, opens the
// registration form with the countries of the XML file named on the command line, then the
// licensing dialog.
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var license = new AdeptLicense();
        license.InitLicense();
        Console.WriteLine("checkLicense:   " + license.checkLicense());
        Console.WriteLine("Daysleft:       " + license.Daysleft);
        Console.WriteLine("ExpireDate:     " + license.ExpireDate);
        Console.WriteLine("isDemo:         " + license.isDemo);
        Console.WriteLine("EvaluationText: " + license.EvaluationText);
        Console.WriteLine("OpenSplash:     " + license.OpenSplash(File.ReadAllText(args[0])));
        using var splash = new Splash();
        Console.WriteLine("Splash:         " + splash.ShowDialog());
    }
}
