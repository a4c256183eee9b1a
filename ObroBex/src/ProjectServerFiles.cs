/*
 * A modal project picker. The caller fills ProjectList before showing the form. On load the form
 * translates its header row and adds one grid row per project. Column 4 holds a check box that
 * AfterEdit keeps to a single checked row. Open copies the checked row's name into ProjectName and
 * returns DialogResult.OK, or warns if nothing is checked, while Cancel returns
 * DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ObroBex
{
    public class ProjectServerFiles :Form
    {
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexProjectList;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnCancel;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Must be assigned before the form is shown, since the Load handler enumerates it.
        /// </summary>
        internal List<NTier.BusinessLogic.Project> ProjectList = null;
        internal int ProjectID = -1;
        internal string ProjectName = "";

        public ProjectServerFiles()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectServerFiles));
            this.c1FlexProjectList = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexProjectList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1FlexProjectList
            // 
            this.c1FlexProjectList.ColumnInfo = resources.GetString("c1FlexProjectList.ColumnInfo");
            this.c1FlexProjectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1FlexProjectList.Location = new System.Drawing.Point(3, 16);
            this.c1FlexProjectList.Name = "c1FlexProjectList";
            this.c1FlexProjectList.Rows.DefaultSize = 17;
            this.c1FlexProjectList.Size = new System.Drawing.Size(641, 298);
            this.c1FlexProjectList.TabIndex = 0;
            this.c1FlexProjectList.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexProjectList_AfterEdit);
            this.c1FlexProjectList.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexProjectList_BeforeEdit);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.c1FlexProjectList);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(647, 317);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Project List";
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(12, 335);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(93, 335);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ProjectServerFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 361);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectServerFiles";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ProjectServerFiles";
            this.Load += new System.EventHandler(this.ProjectServerFiles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexProjectList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void SetLanguage()
        {
            try
            {
                // Row 0 is the header row, so SetData(0, column) sets the column captions.
                btnCancel.Text = Language.GetText("Close");
                btnOpen.Text = Language.GetText("Open");

                c1FlexProjectList.SetData(0, 1, Language.GetText("name"));
                c1FlexProjectList.SetData(0, 4, Language.GetText("select"));
                c1FlexProjectList.Text = Language.GetText("selectall");
           }
           catch (Exception ex)
           {
               MessageBox.Show(ex.Message);
           }
        }

        private void LoadProjectList()
        {
            try
            {
                // Keeps the header row and removes every data row, so reloading never duplicates
                // entries.
                c1FlexProjectList.Rows.RemoveRange(1, c1FlexProjectList.Rows.Count - 1);

                ProjectList.ForEach(delegate(NTier.BusinessLogic.Project p)
                {
                    C1.Win.C1FlexGrid.Row r = c1FlexProjectList.Rows.Add();
                    // Column layout: 0 is the row number, 1 the name, 2 the description with null
                    // shown as empty, 3 the checked-out flag and 5 the project id. Column 4 is
                    // left for the selection check box.
                    c1FlexProjectList.SetData(r.Index, 0, r.Index);
                    c1FlexProjectList.SetData(r.Index, 1, p.Name);
                    c1FlexProjectList.SetData(r.Index, 2, p.Description == null ? "" : p.Description);
                    c1FlexProjectList.SetData(r.Index, 3, p.IsCheckedOut);
                    c1FlexProjectList.SetData(r.Index, 5, p.Projectid);
                }); 
                
                c1FlexProjectList.Redraw = true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void ProjectServerFiles_Load(object sender, EventArgs e)
        {
            // Translation runs first because LoadProjectList removes only rows from 1 on, so the
            // header set here survives.
            SetLanguage();
            LoadProjectList();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            bool selected = false;
            // Scans every row, and if several rows are checked, the last one's name wins.
            for (int i = 0; i < c1FlexProjectList.Rows.Count; i++)
            {
                if (c1FlexProjectList.GetCellCheck(i, 4) == C1.Win.C1FlexGrid.CheckEnum.Checked)
                {
                    selected = true;
                    ProjectName = c1FlexProjectList.GetData(i, 1).ToString();
                }
            }

            if (selected)
            {
                // Setting DialogResult on a modally shown form closes it and hands OK back to the
                // caller.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
                MessageBox.Show(Language.GetText("Selectaproject"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void c1FlexProjectList_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {

        }

        private void c1FlexProjectList_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                // After any cell edit, unchecks column 4 on every other row so that at most one
                // project stays selected. For example, checking row 3 clears rows 0 to 2 and 4
                // onward.
                for (int i = 0; i < c1FlexProjectList.Rows.Count; i++)
                {
                    if (i != e.Row)
                        c1FlexProjectList.SetCellCheck(i, 4, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("c1FlexProjectList_AfterEdit : " + exc.Message);
            }
        }
    }
}
