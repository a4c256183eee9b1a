namespace ObroBex
{
    partial class Project
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.licenseinfo = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gantt1 = new PlexityHide.GTP.Gantt();
            this.panelView = new System.Windows.Forms.Panel();
            this.tFilter = new ObroBex.Controle.TaskFilter();
            this.ViewColumns = new System.Windows.Forms.CheckedListBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabResources = new System.Windows.Forms.TabPage();
            this.c1FlexResoursesheet = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tabAllocation = new System.Windows.Forms.TabPage();
            this.Resallocgraf = new C1.Win.C1Chart.C1Chart();
            this.panelAllocation = new System.Windows.Forms.Panel();
            this.blbStartDate = new System.Windows.Forms.Label();
            this.allocstart = new System.Windows.Forms.DateTimePicker();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.allocperiod = new System.Windows.Forms.NumericUpDown();
            this.lbldays = new System.Windows.Forms.Label();
            this.tabTimesheet = new System.Windows.Forms.TabPage();
            this.c1FlexTimesheet = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmbTasksSheet = new System.Windows.Forms.CheckedListBox();
            this.panelTimesheet = new System.Windows.Forms.Panel();
            this.timesheetstart = new System.Windows.Forms.DateTimePicker();
            this.timesheetfinish = new System.Windows.Forms.DateTimePicker();
            this.TSTaskUser = new System.Windows.Forms.CheckBox();
            this.cboxtasks = new System.Windows.Forms.CheckBox();
            this.btnRefreshTimesheet = new System.Windows.Forms.Button();
            this.cmbUsersSheet = new System.Windows.Forms.ComboBox();
            this.tabHealth = new System.Windows.Forms.TabPage();
            this.c1CharHealth = new C1.Win.C1Chart.C1Chart();
            this.cmbTasks = new System.Windows.Forms.CheckedListBox();
            this.panelHealth = new System.Windows.Forms.Panel();
            this.lblHealtstart = new System.Windows.Forms.Label();
            this.healtstart = new System.Windows.Forms.DateTimePicker();
            this.lblHelathfinish = new System.Windows.Forms.Label();
            this.healthfinish = new System.Windows.Forms.DateTimePicker();
            this.lblDayinterval = new System.Windows.Forms.Label();
            this.dayinterval = new System.Windows.Forms.TextBox();
            this.lblMinValue = new System.Windows.Forms.Label();
            this.txtminValue = new System.Windows.Forms.TextBox();
            this.cbkactual = new System.Windows.Forms.CheckBox();
            this.cbkprojected = new System.Windows.Forms.CheckBox();
            this.chbforecast = new System.Windows.Forms.CheckBox();
            this.Allhealttask = new System.Windows.Forms.CheckBox();
            this.btnUpdateHealth = new System.Windows.Forms.Button();
            this.btnPrintHealth = new System.Windows.Forms.Button();
            this.tabPredecessors = new System.Windows.Forms.TabPage();
            this.PredessorFlex = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.indentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outdentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.indentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelView.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabResources.SuspendLayout();
            this.tabAllocation.SuspendLayout();
            this.panelAllocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allocperiod)).BeginInit();
            this.tabTimesheet.SuspendLayout();
            this.panelTimesheet.SuspendLayout();
            this.tabHealth.SuspendLayout();
            this.panelHealth.SuspendLayout();
            this.tabPredecessors.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // licenseinfo
            // 
            this.licenseinfo.BackColor = System.Drawing.Color.LightYellow;
            this.licenseinfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.licenseinfo.Name = "licenseinfo";
            this.licenseinfo.Size = new System.Drawing.Size(1280, 20);
            this.licenseinfo.Text = "This copy of ObroBex is not licensed: timesheet and health charts need a premium licence.";
            this.licenseinfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.licenseinfo.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 20);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.gantt1);
            this.splitContainer1.Panel1.Controls.Add(this.panelView);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1280, 700);
            this.splitContainer1.SplitterDistance = 780;
            this.splitContainer1.TabIndex = 1;
            // 
            // gantt1
            // 
            this.gantt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gantt1.Location = new System.Drawing.Point(0, 100);
            this.gantt1.Name = "gantt1";
            this.gantt1.Size = new System.Drawing.Size(780, 600);
            this.gantt1.TabIndex = 1;
            this.gantt1.OnTimeItem_StartValueResize += new PlexityHide.GTP.TimeItemEvent(this.gantt1_OnTimeItem_StartValueResize);
            this.gantt1.OnTimeItem_StopValueResize += new PlexityHide.GTP.TimeItemEvent(this.gantt1_OnTimeItem_StopValueResize);
            this.gantt1.OnTimeItem_AfterMove += new PlexityHide.GTP.TimeItemEvent(this.gantt1_OnTimeItem_AfterMove);
            this.gantt1.OnTimeItem_StartChange += new PlexityHide.GTP.TimeItemEvent(this.gantt1_OnTimeItem_StartChange);
            this.gantt1.OnTimeItemAreaMouseUp += new System.Windows.Forms.MouseEventHandler(this.gantt1_OnTimeItemAreaMouseUp);
            this.gantt1.OnTimeItemAreaMouseDown += new System.Windows.Forms.MouseEventHandler(this.gantt1_OnTimeItemAreaMouseDown);
            this.gantt1.OnTimeItemAreaKeyDown += new System.Windows.Forms.KeyEventHandler(this.gantt1_OnTimeItemAreaKeyDown);
            this.gantt1.OnTimeItemLinkClick += new PlexityHide.GTP.TimeItemLinkEvent(this.gantt1_OnTimeItemLinkClick);
            this.gantt1.OnGridMouseDown += new System.Windows.Forms.MouseEventHandler(this.gantt1_OnGridMouseDown);
            this.gantt1.OnGridKeyDown += new System.Windows.Forms.KeyEventHandler(this.gantt1_OnGridKeyDown);
            this.gantt1.OnGridClick += new System.EventHandler(this.gantt1_OnGridClick);
            this.gantt1.OnGridCellSelectChanged += new PlexityHide.GTP.CellSelectChangedEvent(this.gantt1_OnGridCellSelectChanged);
            this.gantt1.Grid.OnAfterEditCell += new PlexityHide.GTP.AfterEditEvent(this.GridControl_OnAfterEditCell);
            this.gantt1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gantt1_MouseClick);
            this.gantt1.TimeItemArea.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TimeItemArea_MouseDown);
            this.gantt1.Grid.Columns.Add(new PlexityHide.GTP.GridColumn("ID", 35));
            this.gantt1.Grid.Columns.Add(new PlexityHide.GTP.GridColumn(Language.GetText("TaskUid"), 60));
            this.gantt1.Grid.Columns.Add(new PlexityHide.GTP.GridColumn("Notes", 40));
            this.gantt1.Grid.Columns.Add(new PlexityHide.GTP.GridColumn("Indicators", 40));
            this.gantt1.Grid.Columns.Add(new PlexityHide.GTP.GridColumn("Task Name", 200));
            this.gantt1.Grid.Columns.Add(new PlexityHide.GTP.GridColumn("Duration", 60));
            this.gantt1.Grid.Columns.Add(new PlexityHide.GTP.GridColumn("Start", 80));
            this.gantt1.Grid.Columns.Add(new PlexityHide.GTP.GridColumn("Finish", 80));
            this.gantt1.Grid.Columns.Add(new PlexityHide.GTP.GridColumn("Actual Work", 70));
            this.gantt1.Grid.Columns.Add(new PlexityHide.GTP.GridColumn("Work", 60));
            this.gantt1.Grid.Columns.Add(new PlexityHide.GTP.GridColumn("Remaining Work", 70));
            this.gantt1.Grid.Columns.Add(new PlexityHide.GTP.GridColumn("% Work Complete", 60));
            this.gantt1.Grid.Columns.Add(new PlexityHide.GTP.GridColumn("Predecessors", 80));
            this.gantt1.Grid.Columns.Add(new PlexityHide.GTP.GridColumn("Resource Names", 120));
            this.gantt1.Grid.Columns.Add(new PlexityHide.GTP.GridColumn("WBS", 50));
            this.gantt1.Grid.Columns.Add(new PlexityHide.GTP.GridColumn("Outline Level", 50));
            this.gantt1.Grid.Columns.Add(new PlexityHide.GTP.GridColumn("Milestone", 60));
            this.gantt1.Grid.Columns.Add(new PlexityHide.GTP.GridColumn("Note", 120));
            // 
            // panelView
            // 
            this.panelView.Controls.Add(this.tFilter);
            this.panelView.Controls.Add(this.ViewColumns);
            this.panelView.Controls.Add(this.btnShow);
            this.panelView.Controls.Add(this.button1);
            this.panelView.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelView.Location = new System.Drawing.Point(0, 0);
            this.panelView.Name = "panelView";
            this.panelView.Size = new System.Drawing.Size(780, 100);
            this.panelView.TabIndex = 0;
            // 
            // tFilter
            // 
            this.tFilter.Location = new System.Drawing.Point(0, 0);
            this.tFilter.Name = "tFilter";
            this.tFilter.TabIndex = 0;
            // 
            // ViewColumns
            // 
            this.ViewColumns.CheckOnClick = true;
            this.ViewColumns.ColumnWidth = 110;
            this.ViewColumns.Location = new System.Drawing.Point(3, 30);
            this.ViewColumns.MultiColumn = true;
            this.ViewColumns.Name = "ViewColumns";
            this.ViewColumns.Size = new System.Drawing.Size(660, 66);
            this.ViewColumns.TabIndex = 1;
            this.ViewColumns.SelectedIndexChanged += new System.EventHandler(this.ViewColumns_SelectedIndexChanged);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(669, 30);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 23);
            this.btnShow.TabIndex = 2;
            this.btnShow.Text = "Show columns";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click_1);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(669, 59);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "button1";
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabResources);
            this.tabControl1.Controls.Add(this.tabAllocation);
            this.tabControl1.Controls.Add(this.tabTimesheet);
            this.tabControl1.Controls.Add(this.tabHealth);
            this.tabControl1.Controls.Add(this.tabPredecessors);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(496, 700);
            this.tabControl1.TabIndex = 0;
            // 
            // tabResources
            // 
            this.tabResources.Controls.Add(this.c1FlexResoursesheet);
            this.tabResources.Name = "tabResources";
            this.tabResources.TabIndex = 0;
            this.tabResources.Text = "Resources";
            // 
            // c1FlexResoursesheet
            // 
            this.c1FlexResoursesheet.ColumnInfo = "10,1,0,0,0,85,Columns:0{Width:30;}\t1{Width:150;Caption:\"Resource / task\";}\t2{Width:150;Caption:\"Task / resource\";}\t3{Caption:\"Start\";}\t4{Caption:\"Finish\";}\t5{Caption:\"Work (d)\";Format:\"0.##\";}\t6{Caption:\"Actual (d)\";Format:\"0.##\";}\t7{Caption:\"Remaining (d)\";Format:\"0.##\";}\t8{Caption:\"% work\";}\t9{Caption:\"Units\";}\t";
            this.c1FlexResoursesheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1FlexResoursesheet.Name = "c1FlexResoursesheet";
            this.c1FlexResoursesheet.Rows.DefaultSize = 17;
            this.c1FlexResoursesheet.TabIndex = 0;
            // 
            // tabAllocation
            // 
            this.tabAllocation.Controls.Add(this.Resallocgraf);
            this.tabAllocation.Controls.Add(this.panelAllocation);
            this.tabAllocation.Name = "tabAllocation";
            this.tabAllocation.TabIndex = 1;
            this.tabAllocation.Text = "Allocation";
            // 
            // Resallocgraf
            // 
            this.Resallocgraf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Resallocgraf.Name = "Resallocgraf";
            this.Resallocgraf.TabIndex = 1;
            // 
            // panelAllocation
            // 
            this.panelAllocation.Controls.Add(this.blbStartDate);
            this.panelAllocation.Controls.Add(this.allocstart);
            this.panelAllocation.Controls.Add(this.lblPeriod);
            this.panelAllocation.Controls.Add(this.allocperiod);
            this.panelAllocation.Controls.Add(this.lbldays);
            this.panelAllocation.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAllocation.Name = "panelAllocation";
            this.panelAllocation.Size = new System.Drawing.Size(488, 30);
            this.panelAllocation.TabIndex = 0;
            // 
            // blbStartDate
            // 
            this.blbStartDate.AutoSize = true;
            this.blbStartDate.Location = new System.Drawing.Point(3, 8);
            this.blbStartDate.Name = "blbStartDate";
            this.blbStartDate.Text = "Start date";
            // 
            // allocstart
            // 
            this.allocstart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.allocstart.Location = new System.Drawing.Point(70, 4);
            this.allocstart.Name = "allocstart";
            this.allocstart.Size = new System.Drawing.Size(100, 20);
            this.allocstart.TabIndex = 0;
            this.allocstart.ValueChanged += new System.EventHandler(this.allocation_ValueChanged);
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Location = new System.Drawing.Point(180, 8);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Text = "Period";
            // 
            // allocperiod
            // 
            this.allocperiod.Location = new System.Drawing.Point(230, 4);
            this.allocperiod.Maximum = new decimal(new int[] { 366, 0, 0, 0 });
            this.allocperiod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.allocperiod.Name = "allocperiod";
            this.allocperiod.Size = new System.Drawing.Size(60, 20);
            this.allocperiod.TabIndex = 1;
            this.allocperiod.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.allocperiod.ValueChanged += new System.EventHandler(this.allocation_ValueChanged);
            // 
            // lbldays
            // 
            this.lbldays.AutoSize = true;
            this.lbldays.Location = new System.Drawing.Point(295, 8);
            this.lbldays.Name = "lbldays";
            this.lbldays.Text = "Days";
            // 
            // tabTimesheet
            // 
            this.tabTimesheet.Controls.Add(this.c1FlexTimesheet);
            this.tabTimesheet.Controls.Add(this.cmbTasksSheet);
            this.tabTimesheet.Controls.Add(this.panelTimesheet);
            this.tabTimesheet.Name = "tabTimesheet";
            this.tabTimesheet.TabIndex = 2;
            this.tabTimesheet.Text = "Timesheet";
            // 
            // c1FlexTimesheet
            // 
            this.c1FlexTimesheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1FlexTimesheet.Name = "c1FlexTimesheet";
            this.c1FlexTimesheet.Rows.DefaultSize = 17;
            this.c1FlexTimesheet.TabIndex = 2;
            // 
            // cmbTasksSheet
            // 
            this.cmbTasksSheet.CheckOnClick = true;
            this.cmbTasksSheet.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbTasksSheet.Name = "cmbTasksSheet";
            this.cmbTasksSheet.Size = new System.Drawing.Size(180, 600);
            this.cmbTasksSheet.TabIndex = 1;
            // 
            // panelTimesheet
            // 
            this.panelTimesheet.Controls.Add(this.timesheetstart);
            this.panelTimesheet.Controls.Add(this.timesheetfinish);
            this.panelTimesheet.Controls.Add(this.TSTaskUser);
            this.panelTimesheet.Controls.Add(this.cboxtasks);
            this.panelTimesheet.Controls.Add(this.btnRefreshTimesheet);
            this.panelTimesheet.Controls.Add(this.cmbUsersSheet);
            this.panelTimesheet.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTimesheet.Name = "panelTimesheet";
            this.panelTimesheet.Size = new System.Drawing.Size(488, 54);
            this.panelTimesheet.TabIndex = 0;
            // 
            // timesheetstart
            // 
            this.timesheetstart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.timesheetstart.Location = new System.Drawing.Point(3, 4);
            this.timesheetstart.Name = "timesheetstart";
            this.timesheetstart.Size = new System.Drawing.Size(100, 20);
            this.timesheetstart.TabIndex = 0;
            // 
            // timesheetfinish
            // 
            this.timesheetfinish.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.timesheetfinish.Location = new System.Drawing.Point(109, 4);
            this.timesheetfinish.Name = "timesheetfinish";
            this.timesheetfinish.Size = new System.Drawing.Size(100, 20);
            this.timesheetfinish.TabIndex = 1;
            // 
            // TSTaskUser
            // 
            this.TSTaskUser.AutoSize = true;
            this.TSTaskUser.Location = new System.Drawing.Point(3, 30);
            this.TSTaskUser.Name = "TSTaskUser";
            this.TSTaskUser.TabIndex = 3;
            this.TSTaskUser.Text = "Task before resource";
            this.TSTaskUser.CheckedChanged += new System.EventHandler(this.TSTaskUser_CheckedChanged);
            // 
            // cboxtasks
            // 
            this.cboxtasks.AutoSize = true;
            this.cboxtasks.Location = new System.Drawing.Point(160, 30);
            this.cboxtasks.Name = "cboxtasks";
            this.cboxtasks.TabIndex = 4;
            this.cboxtasks.Text = "Only tasks with actual work";
            // 
            // btnRefreshTimesheet
            // 
            this.btnRefreshTimesheet.Location = new System.Drawing.Point(215, 3);
            this.btnRefreshTimesheet.Name = "btnRefreshTimesheet";
            this.btnRefreshTimesheet.Size = new System.Drawing.Size(75, 23);
            this.btnRefreshTimesheet.TabIndex = 2;
            this.btnRefreshTimesheet.Text = "Refresh";
            this.btnRefreshTimesheet.Click += new System.EventHandler(this.btnRefreshTimesheet_Click);
            // 
            // cmbUsersSheet
            // 
            this.cmbUsersSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUsersSheet.Location = new System.Drawing.Point(296, 4);
            this.cmbUsersSheet.Name = "cmbUsersSheet";
            this.cmbUsersSheet.Size = new System.Drawing.Size(150, 21);
            this.cmbUsersSheet.TabIndex = 5;
            // 
            // tabHealth
            // 
            this.tabHealth.Controls.Add(this.c1CharHealth);
            this.tabHealth.Controls.Add(this.cmbTasks);
            this.tabHealth.Controls.Add(this.panelHealth);
            this.tabHealth.Name = "tabHealth";
            this.tabHealth.TabIndex = 3;
            this.tabHealth.Text = "Health";
            // 
            // c1CharHealth
            // 
            this.c1CharHealth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1CharHealth.Name = "c1CharHealth";
            this.c1CharHealth.TabIndex = 2;
            // 
            // cmbTasks
            // 
            this.cmbTasks.CheckOnClick = true;
            this.cmbTasks.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbTasks.Name = "cmbTasks";
            this.cmbTasks.Size = new System.Drawing.Size(180, 600);
            this.cmbTasks.TabIndex = 1;
            // 
            // panelHealth
            // 
            this.panelHealth.Controls.Add(this.lblHealtstart);
            this.panelHealth.Controls.Add(this.healtstart);
            this.panelHealth.Controls.Add(this.lblHelathfinish);
            this.panelHealth.Controls.Add(this.healthfinish);
            this.panelHealth.Controls.Add(this.lblDayinterval);
            this.panelHealth.Controls.Add(this.dayinterval);
            this.panelHealth.Controls.Add(this.lblMinValue);
            this.panelHealth.Controls.Add(this.txtminValue);
            this.panelHealth.Controls.Add(this.cbkactual);
            this.panelHealth.Controls.Add(this.cbkprojected);
            this.panelHealth.Controls.Add(this.chbforecast);
            this.panelHealth.Controls.Add(this.Allhealttask);
            this.panelHealth.Controls.Add(this.btnUpdateHealth);
            this.panelHealth.Controls.Add(this.btnPrintHealth);
            this.panelHealth.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHealth.Name = "panelHealth";
            this.panelHealth.Size = new System.Drawing.Size(488, 84);
            this.panelHealth.TabIndex = 0;
            // 
            // lblHealtstart
            // 
            this.lblHealtstart.AutoSize = true;
            this.lblHealtstart.Location = new System.Drawing.Point(3, 8);
            this.lblHealtstart.Name = "lblHealtstart";
            this.lblHealtstart.Text = "Start date";
            // 
            // healtstart
            // 
            this.healtstart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.healtstart.Location = new System.Drawing.Point(70, 4);
            this.healtstart.Name = "healtstart";
            this.healtstart.Size = new System.Drawing.Size(100, 20);
            this.healtstart.TabIndex = 0;
            this.healtstart.ValueChanged += new System.EventHandler(this.healtstart_ValueChanged);
            // 
            // lblHelathfinish
            // 
            this.lblHelathfinish.AutoSize = true;
            this.lblHelathfinish.Location = new System.Drawing.Point(180, 8);
            this.lblHelathfinish.Name = "lblHelathfinish";
            this.lblHelathfinish.Text = "Finish date";
            // 
            // healthfinish
            // 
            this.healthfinish.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.healthfinish.Location = new System.Drawing.Point(250, 4);
            this.healthfinish.Name = "healthfinish";
            this.healthfinish.Size = new System.Drawing.Size(100, 20);
            this.healthfinish.TabIndex = 1;
            this.healthfinish.ValueChanged += new System.EventHandler(this.healthfinish_ValueChanged);
            // 
            // lblDayinterval
            // 
            this.lblDayinterval.AutoSize = true;
            this.lblDayinterval.Location = new System.Drawing.Point(3, 34);
            this.lblDayinterval.Name = "lblDayinterval";
            this.lblDayinterval.Text = "Day interval";
            // 
            // dayinterval
            // 
            this.dayinterval.Location = new System.Drawing.Point(80, 30);
            this.dayinterval.Name = "dayinterval";
            this.dayinterval.Size = new System.Drawing.Size(40, 20);
            this.dayinterval.TabIndex = 2;
            this.dayinterval.Text = "7";
            this.dayinterval.TextChanged += new System.EventHandler(this.dayinterval_TextChanged);
            // 
            // lblMinValue
            // 
            this.lblMinValue.AutoSize = true;
            this.lblMinValue.Location = new System.Drawing.Point(180, 34);
            this.lblMinValue.Name = "lblMinValue";
            this.lblMinValue.Text = "Minimum";
            // 
            // txtminValue
            // 
            this.txtminValue.Location = new System.Drawing.Point(250, 30);
            this.txtminValue.Name = "txtminValue";
            this.txtminValue.Size = new System.Drawing.Size(40, 20);
            this.txtminValue.TabIndex = 3;
            this.txtminValue.Text = "0";
            this.txtminValue.TextChanged += new System.EventHandler(this.txtminValue_TextChanged);
            // 
            // cbkactual
            // 
            this.cbkactual.AutoSize = true;
            this.cbkactual.Checked = true;
            this.cbkactual.Location = new System.Drawing.Point(3, 58);
            this.cbkactual.Name = "cbkactual";
            this.cbkactual.TabIndex = 4;
            this.cbkactual.Text = "Actual";
            // 
            // cbkprojected
            // 
            this.cbkprojected.AutoSize = true;
            this.cbkprojected.Location = new System.Drawing.Point(70, 58);
            this.cbkprojected.Name = "cbkprojected";
            this.cbkprojected.TabIndex = 5;
            this.cbkprojected.Text = "Projected";
            // 
            // chbforecast
            // 
            this.chbforecast.AutoSize = true;
            this.chbforecast.Location = new System.Drawing.Point(150, 58);
            this.chbforecast.Name = "chbforecast";
            this.chbforecast.TabIndex = 6;
            this.chbforecast.Text = "Forecast";
            // 
            // Allhealttask
            // 
            this.Allhealttask.AutoSize = true;
            this.Allhealttask.Location = new System.Drawing.Point(230, 58);
            this.Allhealttask.Name = "Allhealttask";
            this.Allhealttask.TabIndex = 7;
            this.Allhealttask.Text = "Only tasks with actual work";
            // 
            // btnUpdateHealth
            // 
            this.btnUpdateHealth.Location = new System.Drawing.Point(360, 3);
            this.btnUpdateHealth.Name = "btnUpdateHealth";
            this.btnUpdateHealth.Size = new System.Drawing.Size(75, 23);
            this.btnUpdateHealth.TabIndex = 8;
            this.btnUpdateHealth.Text = "Update";
            this.btnUpdateHealth.Click += new System.EventHandler(this.btnUpdateHealth_Click);
            // 
            // btnPrintHealth
            // 
            this.btnPrintHealth.Location = new System.Drawing.Point(360, 29);
            this.btnPrintHealth.Name = "btnPrintHealth";
            this.btnPrintHealth.Size = new System.Drawing.Size(75, 23);
            this.btnPrintHealth.TabIndex = 9;
            this.btnPrintHealth.Text = "Print";
            this.btnPrintHealth.Click += new System.EventHandler(this.btnPrintHealth_Click);
            // 
            // tabPredecessors
            // 
            this.tabPredecessors.Controls.Add(this.PredessorFlex);
            this.tabPredecessors.Name = "tabPredecessors";
            this.tabPredecessors.TabIndex = 4;
            this.tabPredecessors.Text = "Predecessors";
            // 
            // PredessorFlex
            // 
            this.PredessorFlex.ColumnInfo = "3,1,0,0,0,85,Columns:0{Width:60;Caption:\"ID\";AllowEditing:False;}\t1{Width:250;Caption:\"Predecessor\";}\t2{Width:60;Caption:\"Linked ID\";AllowEditing:False;}\t";
            this.PredessorFlex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PredessorFlex.Name = "PredessorFlex";
            this.PredessorFlex.Rows.DefaultSize = 17;
            this.PredessorFlex.TabIndex = 0;
            this.PredessorFlex.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.PredessorFlex_AfterEdit);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.indentToolStripMenuItem,
            this.outdentToolStripMenuItem,
            this.toolStripSeparator2,
            this.cutToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator3,
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.notesToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // insertToolStripMenuItem
            // 
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            this.insertToolStripMenuItem.Text = "Insert task";
            this.insertToolStripMenuItem.Click += new System.EventHandler(this.insertToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "Delete task";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // indentToolStripMenuItem
            // 
            this.indentToolStripMenuItem.Name = "indentToolStripMenuItem";
            this.indentToolStripMenuItem.Text = "Indent";
            this.indentToolStripMenuItem.Click += new System.EventHandler(this.indentToolStripMenuItem_Click);
            // 
            // outdentToolStripMenuItem
            // 
            this.outdentToolStripMenuItem.Name = "outdentToolStripMenuItem";
            this.outdentToolStripMenuItem.Text = "Outdent";
            this.outdentToolStripMenuItem.Click += new System.EventHandler(this.outdentToolStripMenuItem_Click);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Text = "Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // notesToolStripMenuItem
            // 
            this.notesToolStripMenuItem.Name = "notesToolStripMenuItem";
            this.notesToolStripMenuItem.Text = "Notes...";
            this.notesToolStripMenuItem.Click += new System.EventHandler(this.notesToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem,
            this.insertToolStripMenuItem1,
            this.indentToolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // insertToolStripMenuItem1
            // 
            this.insertToolStripMenuItem1.Name = "insertToolStripMenuItem1";
            this.insertToolStripMenuItem1.Text = "Insert task";
            this.insertToolStripMenuItem1.Click += new System.EventHandler(this.insertToolStripMenuItem_Click);
            // 
            // indentToolStripMenuItem1
            // 
            this.indentToolStripMenuItem1.Name = "indentToolStripMenuItem1";
            this.indentToolStripMenuItem1.Text = "Indent";
            this.indentToolStripMenuItem1.Click += new System.EventHandler(this.indentToolStripMenuItem_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Project
            // 
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.licenseinfo);
            this.Name = "Project";
            this.Text = "Project";
            this.Load += new System.EventHandler(this.Project_Load);
            this.ResizeEnd += new System.EventHandler(this.Project_ResizeEnd);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelView.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabResources.ResumeLayout(false);
            this.tabAllocation.ResumeLayout(false);
            this.panelAllocation.ResumeLayout(false);
            this.panelAllocation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allocperiod)).EndInit();
            this.tabTimesheet.ResumeLayout(false);
            this.panelTimesheet.ResumeLayout(false);
            this.panelTimesheet.PerformLayout();
            this.tabHealth.ResumeLayout(false);
            this.panelHealth.ResumeLayout(false);
            this.panelHealth.PerformLayout();
            this.tabPredecessors.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label licenseinfo;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private PlexityHide.GTP.Gantt gantt1;
        private System.Windows.Forms.Panel panelView;
        private ObroBex.Controle.TaskFilter tFilter;
        private System.Windows.Forms.CheckedListBox ViewColumns;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabResources;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexResoursesheet;
        private System.Windows.Forms.TabPage tabAllocation;
        private C1.Win.C1Chart.C1Chart Resallocgraf;
        private System.Windows.Forms.Panel panelAllocation;
        private System.Windows.Forms.Label blbStartDate;
        private System.Windows.Forms.DateTimePicker allocstart;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.NumericUpDown allocperiod;
        private System.Windows.Forms.Label lbldays;
        private System.Windows.Forms.TabPage tabTimesheet;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexTimesheet;
        private System.Windows.Forms.CheckedListBox cmbTasksSheet;
        private System.Windows.Forms.Panel panelTimesheet;
        private System.Windows.Forms.DateTimePicker timesheetstart;
        private System.Windows.Forms.DateTimePicker timesheetfinish;
        private System.Windows.Forms.CheckBox TSTaskUser;
        private System.Windows.Forms.CheckBox cboxtasks;
        private System.Windows.Forms.Button btnRefreshTimesheet;
        private System.Windows.Forms.ComboBox cmbUsersSheet;
        private System.Windows.Forms.TabPage tabHealth;
        private C1.Win.C1Chart.C1Chart c1CharHealth;
        private System.Windows.Forms.CheckedListBox cmbTasks;
        private System.Windows.Forms.Panel panelHealth;
        private System.Windows.Forms.Label lblHealtstart;
        private System.Windows.Forms.DateTimePicker healtstart;
        private System.Windows.Forms.Label lblHelathfinish;
        private System.Windows.Forms.DateTimePicker healthfinish;
        private System.Windows.Forms.Label lblDayinterval;
        private System.Windows.Forms.TextBox dayinterval;
        private System.Windows.Forms.Label lblMinValue;
        private System.Windows.Forms.TextBox txtminValue;
        private System.Windows.Forms.CheckBox cbkactual;
        private System.Windows.Forms.CheckBox cbkprojected;
        private System.Windows.Forms.CheckBox chbforecast;
        private System.Windows.Forms.CheckBox Allhealttask;
        private System.Windows.Forms.Button btnUpdateHealth;
        private System.Windows.Forms.Button btnPrintHealth;
        private System.Windows.Forms.TabPage tabPredecessors;
        private C1.Win.C1FlexGrid.C1FlexGrid PredessorFlex;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem indentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outdentToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notesToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem indentToolStripMenuItem1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
