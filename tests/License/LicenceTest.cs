using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LicenseManager.My;
using Xunit;

namespace Tests.License;

// The licence tests share the process's one settings store, so they run one at a time.
[CollectionDefinition("Licence", DisableParallelization = true)]
public class LicenceCollection
{
}

// Starts each test on a fresh settings store (every setting back to its default, saved) and
// closes the message boxes the code under test opens, recording their texts.
[Collection("Licence")]
public abstract class LicenceTest : IDisposable
{
    protected readonly List<string> Boxes = new List<string>();
    internal readonly MySettings Settings = MySettings.Default;
    readonly Queue<Action> steps = new Queue<Action>();
    // Mono does not re-enter a timer's Tick, so boxes opened by a step need a timer of their own.
    readonly Timer boxTimer = new Timer { Interval = 50 }, stepTimer = new Timer { Interval = 50 };
    Exception failure;

    protected LicenceTest()
    {
        // Mono resets only the values it has loaded, so one is read first.
        _ = Settings.Started;
        Settings.Reset();
        boxTimer.Tick += CloseBox;
        stepTimer.Tick += Step;
        boxTimer.Start();
        stepTimer.Start();
    }

    // Queues actions run one a tick while no message box is open (to work in modal forms).
    protected void Then(params Action[] actions)
    {
        foreach (var a in actions)
            steps.Enqueue(a);
    }

    // Runs show (which opens a modal form), then fails with the first failure of a queued action.
    protected T Run<T>(Func<T> show)
    {
        var result = show();
        if (failure != null)
            throw new Exception("A step failed", failure);
        return result;
    }

    protected static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

    void CloseBox(object sender, EventArgs e)
    {
        var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
        if (box == null)
            return;
        Boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
        box.Close();
    }

    void Step(object sender, EventArgs e)
    {
        if (steps.Count == 0 || Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"))
            return;
        try
        {
            steps.Dequeue()();
        }
        catch (Exception ex)
        {
            failure = ex;
            steps.Clear();
            foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
        }
    }

    public void Dispose()
    {
        boxTimer.Dispose();
        stepTimer.Dispose();
    }
}
