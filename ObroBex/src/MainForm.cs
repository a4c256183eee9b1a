/*
 * Builds the main window as an MDI parent in which each open plan is a Project child form, created
 * blank, from a file, or from the project server. Every way of opening a plan ends in ShowProject,
 * which also makes that plan Global.currProject; activating another Project child later moves that
 * global to it. Server opening runs two SOAP calls, for the project list and for the chosen
 * project, and turns their XML replies into objects. Export hands the active plan's collections to
 * the MS Project XML converter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using NTier.BusinessLogic;
using ObroBex.Classes.Helper;
using WCFAddIn;

namespace ObroBex
{
    /// <summary>
    /// The main window: an MDI parent whose menu opens, creates and exports plans.
    /// </summary>
    public class MainForm : Form
    {
        private ToolStripMenuItem allocationItem;

        public MainForm(string path)
        {
            Text = "ObroBex";
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1280, 860);
            var menu = new MenuStrip();
            var file = new ToolStripMenuItem("&File");
            file.DropDownItems.Add("&New", null, (s, e) => ShowProject(new Project()));
            file.DropDownItems.Add("&Open...", null, (s, e) => OpenFile());
            file.DropDownItems.Add("Open from &server...", null, (s, e) => OpenFromServer());
            file.DropDownItems.Add("&Export to MS Project XML...", null, (s, e) => ExportXml());
            file.DropDownItems.Add("E&xit", null, (s, e) => Close());
            var edit = new ToolStripMenuItem("&Edit");
            edit.DropDownItems.Add("&Undo", null, (s, e) => ActiveProject?.Undo());
            edit.DropDownItems.Add("&Redo", null, (s, e) => ActiveProject?.Redo());
            var view = new ToolStripMenuItem("&View");
            // The item starts checked, and CheckedChanged fires only on a change, so this first
            // state is never pushed to a plan; with no plan open, the ?. makes toggling do
            // nothing.
            allocationItem = new ToolStripMenuItem("Resource &allocation") { CheckOnClick = true, Checked = true };
            allocationItem.CheckedChanged += (s, e) => ActiveProject?.SetAllocationVisible(allocationItem.Checked);
            view.DropDownItems.Add(allocationItem);
            menu.Items.AddRange(new ToolStripItem[] { file, edit, view });
            MainMenuStrip = menu;
            Controls.Add(menu);
            // Only Project children update the global; when the last plan closes, ActiveProject is
            // null and Global.currProject keeps the plan that closed.
            MdiChildActivate += (s, e) => { if (ActiveProject != null) Global.currProject = ActiveProject; };
            if (path != null) Load += (s, e) => ShowProject(new Project(path));
        }

        /// <summary>
        /// Null when no child is open or the active child is not a Project.
        /// </summary>
        private Project ActiveProject { get { return ActiveMdiChild as Project; } }

        internal void ShowProject(Project project)
        {
            project.MdiParent = this;
            project.WindowState = FormWindowState.Maximized;
            // This is set before Show because Show raises the plan's Load event, and code running
            // then must already see this plan as current.
            Global.currProject = project;
            project.Show();
            project.UpdateLicense();
        }

        private void OpenFile()
        {
            using (var dialog = new OpenFileDialog { Filter = "Project files (*.mpp;*.prj)|*.mpp;*.prj|All files|*.*" })
                if (dialog.ShowDialog(this) == DialogResult.OK) ShowProject(new Project(dialog.FileName));
        }

        /// <summary>
        /// Lists the server's projects, lets the user pick one and opens it as an editable plan.
        /// </summary>
        private void OpenFromServer()
        {
            try
            {
                var client = ServerClient();
                var picker = new ProjectServerFiles { ProjectList = ServerProjects(client) };
                // Cancelling the picker opens nothing, but the list call has already run.
                if (picker.ShowDialog(this) != DialogResult.OK) return;
                ShowProject(OpenServerProject(client, picker.ProjectName));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Project server: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal static DraroTo.ProjectWebserviceSoapClient ServerClient()
        {
            // A new client is built for each use. Raising MaxReceivedMessageSize from the
            // binding's 65536-byte default keeps large project replies from being rejected.
            return new DraroTo.ProjectWebserviceSoapClient(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue },
                new EndpointAddress(Properties.Settings.Default.ProjectWebserviceUrl));
        }

        internal static List<NTier.BusinessLogic.Project> ServerProjects(DraroTo.ProjectWebserviceSoapClient client)
        {
            // The reply is XML of server-side NTier.BusinessLogic.Project records, not of planner
            // forms.
            return SerializeHelper.Deserialize<List<NTier.BusinessLogic.Project>>(Call(() => client.ProjectList("")));
        }

        /// <summary>
        /// The request's Xml carries the chosen project's name.
        /// </summary>
        internal static Project OpenServerProject(DraroTo.ProjectWebserviceSoapClient client, string name)
        {
            return new Project(SerializeHelper.Deserialize<wsTimeSheets>(Call(() => client.OpenProject(name))));
        }

        /// <summary>
        /// Runs a service call off the window's thread: Mono's client may post its completion to
        /// the window's synchronization context, which a waiting window thread never runs.
        /// </summary>
        private static string Call(Func<string> operation)
        {
            // The window thread blocks until the call finishes. GetAwaiter().GetResult() rethrows
            // the call's own exception instead of an AggregateException, so OpenFromServer shows
            // the real message.
            return System.Threading.Tasks.Task.Run(operation).GetAwaiter().GetResult();
        }

        private void ExportXml()
        {
            Project project = ActiveProject;
            if (project == null) return;
            using (var dialog = new SaveFileDialog { Filter = "MS Project XML (*.xml)|*.xml", FileName = Path.GetFileName(project.Text) + ".xml" })
                if (dialog.ShowDialog(this) == DialogResult.OK) Export(project, dialog.FileName);
        }

        internal static void Export(Project project, string fileName)
        {
            // An empty OrganizationCalendar list is passed, while holidays come from the plan's
            // OrganCalendar and UserCalendar.
            MSProjectXMLFormatConverter.createMSProjectXMLFile(fileName, project.ActiveProject, project.Tasks, project.TaskLinks,
                project.Ressources, project.Assignments, project.Filter, project.DailyWorkinghours, project.isImported,
                project.Timesheets, new List<OrganizationCalendar>(), project.OrganCalendar, project.UserCalendar);
        }
    }
}
