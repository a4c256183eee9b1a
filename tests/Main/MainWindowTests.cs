/*
 * Tests the main form's static helpers in two ways. Export turns an ObroBex.Project into an XML
 * file, and the test reads that file back with XDocument and checks names, durations, links,
 * resources and assignments. ServerProjects and OpenServerProject are tested against
 * ProjectWebservice.exe, which runs as a separate mono process on a free loopback port and serves
 * plans written as XML files into a temporary folder. Plan and ServerPlan build the same
 * three-task outline for both paths, so the expected durations and ids can be traced by hand.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Xml.Linq;
using NTier.BusinessLogic;
using ObroBex;
using WCFAddIn;
using Xunit;

namespace Tests.Main;

// The main window's jobs: export of the active plan, and opening a project from the server.
public class MainWindowTests
{
    /// <summary>
    /// Every element is looked up in this namespace. An element name without it never matches the
    /// exported elements, so each lookup would return null.
    /// </summary>
    static readonly XNamespace Ns = "http://schemas.microsoft.com/project";
    /// <summary>
    /// A fixed start day keeps every expected start, finish and duration in the assertions
    /// deterministic.
    /// </summary>
    static readonly DateTime Monday = new DateTime(2026, 3, 2);

    // A summary with two children, minutes as the editor stores them.
    static List<Task> Plan() => new List<Task>
    {
        NewTask(1, "Design", 1, true, 3),
        NewTask(2, "Draft", 2, false, 2),
        NewTask(3, "Review", 2, false, 1),
    };

    /// <summary>
    /// Duration and Work are in minutes, with one day as 1440, so 2 days give 2880. The finish is
    /// the start plus days minus 1, which makes it the last day itself: for 3 days from Monday it
    /// is Wednesday.
    /// </summary>
    static Task NewTask(int id, string name, int level, bool summary, int days) => new Task
    {
        MSPTaskEUID = id, MSPTaskID = id, TaskName = name, OutLineLevel = level, IsSummary = summary, IsActive = true,
        Wbs = id.ToString(), StartDate = Monday, FinnishDate = Monday.AddDays(days - 1), Duration = days * 1440, Work = days * 1440,
    };

    [Fact]
    public void ExportWritesTasksResourcesAssignmentsAndTheLink()
    {
        using var project = new ObroBex.Project();
        project.ActiveProject = new NTier.BusinessLogic.Project { Name = "Plan", ProjectStart = Monday, ProjectFinish = Monday.AddDays(2), DailyWorkinghours = 7.5M };
        project.Tasks = Plan();
        // Both links end at task 3, so only Review should get PredecessorLink elements, and they
        // come in the order 1 then 2.
        project.TaskLinks = new List<TaskLink> { new TaskLink { PredecessorEUID = 1, SuccessorEUID = 3 }, new TaskLink { PredecessorEUID = 2, SuccessorEUID = 3 } };
        project.Ressources = new List<user> { new user { UserId = 7, FirstName = "Anna", LastName = "Berg" } };
        // The one assignment sits on task 2 (Draft) with 960 minutes of work and ProjectClientId
        // 1.
        project.Assignments = new List<Assignment> { new Assignment { MSPTaskUID = 2, ProjectClientId = 1, Work = 960, StartDate = Monday, FinnishDate = Monday.AddDays(1) } };
        string path = Path.GetTempFileName();
        MainForm.Export(project, path);

        var root = XDocument.Load(path).Root;
        var tasks = root.Element(Ns + "Tasks").Elements(Ns + "Task").ToList();
        Assert.Equal(new[] { "Design", "Draft", "Review" }, tasks.Select(t => (string)t.Element(Ns + "Name")));
        // Draft's 2880 minutes (two 1440-minute days) are expected as 16 hours, that is two days
        // of 8 hours, rather than days of the plan's 7.5 hours.
        Assert.Equal("PT16H0M0S", (string)tasks[1].Element(Ns + "Duration"));
        Assert.Equal("PT2H0M0S", (string)tasks[1].Element(Ns + "Work"));
        Assert.Equal(new[] { "1", "2" }, tasks[2].Elements(Ns + "PredecessorLink").Select(l => (string)l.Element(Ns + "PredecessorUID")));
        // A task with no predecessors gets no PredecessorLink element at all, not an empty one.
        Assert.Null(tasks[1].Element(Ns + "PredecessorLink"));
        Assert.Equal("Anna Berg", (string)root.Element(Ns + "Resources").Element(Ns + "Resource").Element(Ns + "Name"));
        var assignment = root.Element(Ns + "Assignments").Element(Ns + "Assignment");
        Assert.Equal("2", (string)assignment.Element(Ns + "TaskUID"));
        // The export's own 8-hour day leaves the plan's day as it was.
        Assert.Equal(7.5M, project.ActiveProject.DailyWorkinghours);
        // The resource uid written for the assignment is expected to be 1, not the user's UserId
        // of 7.
        Assert.Equal("1", (string)assignment.Element(Ns + "ResourceUID"));
    }

    [Fact]
    public void ExportOfAPlanWithoutPositiveUniqueIdsWritesNothing()
    {
        using var project = new ObroBex.Project();
        project.Tasks = Plan();
        // Every task is given unique id 0, so none has a positive id.
        project.Tasks.ForEach(t => t.MSPTaskEUID = 0);
        // The test uses a fresh, non-existent path, not GetTempFileName, because that call creates
        // the file and File.Exists would then pass whatever Export did.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        MainForm.Export(project, path);
        Assert.False(File.Exists(path));
    }

    /// <summary>
    /// Builds the payload the test server serves for a named project: two users, the three plan
    /// tasks and three assignments, two of them on task 3.
    /// </summary>
    static wsTimeSheets ServerPlan(string name)
    {
        var tasks = Plan();
        // The server TaskId is the unique id plus 100, so for EUID 2 it is 102. This lets the
        // assertion on ProjectClientId tell server task ids apart from unique ids.
        tasks.ForEach(t => t.TaskId = 100 + (int)t.MSPTaskEUID);
        return new wsTimeSheets
        {
            Project = new NTier.BusinessLogic.Project { Name = name, Description = name + " plan", ProjectStart = Monday, ProjectFinish = Monday.AddDays(2), DailyWorkinghours = 8 },
            Users = new[] { new user { UserId = 7, FirstName = "Anna", LastName = "Berg" }, new user { UserId = 8, FirstName = "Carl", LastName = "Dahl" } },
            Tasks = tasks.ToArray(),
            Assignments = new[]
            {
                new Assignment { MSPAssignmentUID = 1, MSPTaskUID = 2, ResourceId = 7, Work = 960, StartDate = Monday, FinnishDate = Monday.AddDays(1) },
                new Assignment { MSPAssignmentUID = 2, MSPTaskUID = 3, ResourceId = 8, Work = 480, StartDate = Monday, FinnishDate = Monday },
                new Assignment { MSPAssignmentUID = 3, MSPTaskUID = 3, ResourceId = 7, Work = 480, StartDate = Monday, FinnishDate = Monday },
            },
        };
    }

    [Fact]
    public void OpenFromServerListsTheProjectsAndOpensTheChosenOne()
    {
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(dir);
        foreach (var name in new[] { "Alpha", "Beta" })
            File.WriteAllText(Path.Combine(dir, name + ".xml"), SerializeHelper.Serialize(ServerPlan(name)));
        // Binding to port 0 makes the OS pick an unused port. The listener is stopped right away
        // so that the server process can bind that port itself.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        string exe = Path.Combine(Path.GetDirectoryName(typeof(MainWindowTests).Assembly.Location), "ProjectWebservice.exe");
        // The server gets the port and the folder as arguments. Stdout is redirected so that the
        // test can wait for the server's first line.
        var server = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {port} \"{dir}\"") { UseShellExecute = false, RedirectStandardOutput = true });
        try
        {
            // Blocks until the server writes its first line, which is taken as the sign that it is
            // listening. Without this wait, the first call could reach a port that nothing is
            // listening on yet.
            server.StandardOutput.ReadLine();
            // Points the service setting at this server's port before the client is created.
            ObroBex.Properties.Settings.Default.ProjectWebserviceUrl = $"http://127.0.0.1:{port}/";
            var client = MainForm.ServerClient();
            // The names are sorted before the comparison, so the test does not depend on the order
            // the server lists them in.
            Assert.Equal(new[] { "Alpha", "Beta" }, MainForm.ServerProjects(client).Select(p => p.Name).OrderBy(n => n));

            using var project = MainForm.OpenServerProject(client, "Beta");
            Assert.Equal("Beta", project.Text);
            Assert.False(project.IsreadOnly);
            // The tasks' durations of 3, 2 and 1 days are expected to arrive unchanged, in
            // 1440-minute days.
            Assert.Equal(new[] { 4320.0, 2880.0, 1440.0 }, project.Tasks.Select(t => t.Duration));
            // Each assignment's ProjectClientId is expected to be the server TaskId of its task:
            // MSPTaskUID 2 gives 102, and MSPTaskUID 3 gives 103 for both of its assignments.
            Assert.Equal(new[] { 102, 103, 103 }, project.Assignments.Select(a => a.ProjectClientId));
            Assert.Equal(new[] { 960m, 480m, 480m }, project.Assignments.Select(a => a.Work));
            // No file exists for "Gamma", so the service answers with a fault.
            Assert.Throws<FaultException>(() => MainForm.OpenServerProject(client, "Gamma"));
        }
        finally
        {
            // The server is killed in finally, so a failed assertion does not leave the process
            // running and holding the port.
            server.Kill();
            server.WaitForExit();
        }
        // With the server gone, a new client's call must fail. ThrowsAny also accepts exceptions
        // derived from CommunicationException.
        Assert.ThrowsAny<CommunicationException>(() => MainForm.ServerProjects(MainForm.ServerClient()));
    }
}
