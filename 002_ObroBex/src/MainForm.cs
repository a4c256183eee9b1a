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
            allocationItem = new ToolStripMenuItem("Resource &allocation") { CheckOnClick = true, Checked = true };
            allocationItem.CheckedChanged += (s, e) => ActiveProject?.SetAllocationVisible(allocationItem.Checked);
            view.DropDownItems.Add(allocationItem);
            menu.Items.AddRange(new ToolStripItem[] { file, edit, view });
            MainMenuStrip = menu;
            Controls.Add(menu);
            MdiChildActivate += (s, e) => { if (ActiveProject != null) Global.currProject = ActiveProject; };
            if (path != null) Load += (s, e) => ShowProject(new Project(path));
        }

        private Project ActiveProject { get { return ActiveMdiChild as Project; } }

        internal void ShowProject(Project project)
        {
            project.MdiParent = this;
            project.WindowState = FormWindowState.Maximized;
            Global.currProject = project;
            project.Show();
            project.UpdateLicense();
        }

        private void OpenFile()
        {
            using (var dialog = new OpenFileDialog { Filter = "Project files (*.mpp;*.prj;*.xml)|*.mpp;*.prj;*.xml|All files|*.*" })
                if (dialog.ShowDialog(this) == DialogResult.OK) ShowProject(new Project(dialog.FileName));
        }

        /// <summary>
        /// Lists the server's projects, lets the user pick one and opens it as an editable plan.
        /// </summary>
        private void OpenFromServer()
        {
            try
            {
                var client = new DraroTo.ProjectWebserviceSoapClient(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue },
                    new EndpointAddress(Properties.Settings.Default.ProjectWebserviceUrl));
                var picker = new ProjectServerFiles { ProjectList = SerializeHelper.Deserialize<List<NTier.BusinessLogic.Project>>(client.ProjectList("")) };
                if (picker.ShowDialog(this) != DialogResult.OK) return;
                ShowProject(new Project(SerializeHelper.Deserialize<wsTimeSheets>(client.OpenProject(picker.ProjectName))));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Project server: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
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
            MSProjectXMLFormatConverter.createMSProjectXMLFile(fileName, project.ActiveProject, project.Tasks, project.TaskLinks,
                project.Ressources, project.Assignments, project.Filter, project.DailyWorkinghours, project.isImported,
                project.Timesheets, new List<OrganizationCalendar>(), project.OrganCalendar, project.UserCalendar);
        }
    }
}
