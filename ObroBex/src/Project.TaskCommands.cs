/*
 * Handles task editing in the project form's Gantt grid: keyboard shortcuts, undo and redo,
 * deletion, insertion and indentation of tasks. Each edit changes both the grid nodes of gantt1
 * and the task list in Container.ObjectContainer. The two are linked through the number in a row's
 * cell 0, which is matched against a task's TSortOrder. SelectedClickedRow is the shared state
 * most methods act on, and batch callers set it before each call. Edits are skipped on a read-only
 * project and clear isaRecentlySaved, and most end with ArrangeCells and a Container.Backup.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.Common;
using System.Windows.Forms;
using System.Drawing.Design;
using C1.Win.C1FlexGrid;
using System.Xml.Linq;
using ObroBex.Properties;
using System.Collections.Generic;
using ObroBex;
using PlexityHide.GTP;
using NTier.BusinessLogic;


namespace ObroBex 
{
    public partial class Project : System.Windows.Forms.Form
    {
        /// <summary>
        /// Maps keys to edits: Alt+Backspace undoes, Delete cuts (passing whether Shift is held),
        /// Shift+Alt+Left or Right outdents or indents the selection, Shift+Insert pastes and plain
        /// Insert adds a task above the selected row. Nothing runs on a read-only project, and any
        /// exception is shown in a message box instead of being propagated.
        /// </summary>
        private void checkKeyDown(KeyEventArgs e)
        {
            try
            {

                if (isreadOnly) return;
                switch (e.KeyCode)
                {
                    case Keys.Back:                        
                        if (e.Alt)
                        {
                            Undo();
                            // SuppressKeyPress stops the Backspace from also reaching the grid as
                            // an ordinary key press.
                            e.SuppressKeyPress = true;
                        }
                        break;
                    case Keys.Delete:
                        if (e.Shift) Cut(true);
                        else
                            Cut(false);
                        break;
                    case Keys.Left:
                        if (e.Shift && e.Alt)
                        {
                            OutdentSelected();
                        }
                        break;
                    case Keys.Right:
                        if (e.Shift && e.Alt)
                        {
                            IndentSelected();
                        }
                        break;
                    case Keys.Insert:
                        if (e.Shift)
                        {
                            Paste();
                        }
                        else
                        {
                            // Unlike Shift+Insert, this path refilters, redraws the chart and
                            // takes a backup itself, as the menu handler does, because InsertTask
                            // leaves those steps to its caller.
                            InsertTask();
                            ProjectObject.Filter = tFilter.Filter;
                            ProjectObject.DrawGantt();
                            Container.Backup();
                        }
                        break;
                    case Keys.V:
                        if (e.Control)
                        {
                            Semaphor = true;
                            Semaphor = false;

                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("gantt1_OnGridKeyDown" + ex.Message);
            }
        }

        public void Undo()
        {
            if (isreadOnly) return;

            isaRecentlySaved = false;
                
            
            // Container restores the data; the grid is then emptied and rebuilt by ReloadObjects,
            // so no rows are left from the state before the undo.
            Container.Undo();
           
            gantt1.Grid.GridStructure.RootNodes.Clear();
            ReloadObjects(false);
        }

        public void Redo()
        {
            if (isreadOnly) return;

            isaRecentlySaved = false;
            Container.Redo();
            gantt1.Grid.GridStructure.RootNodes.Clear();
            ReloadObjects(false);
        }


        /// <summary>
        /// Walks ParentNode links up to the top-level ancestor; a node with no parent is returned
        /// itself, and a node at depth three returns its grandparent.
        /// </summary>
        private GridNode GetParentNode(GridNode Node)
        {
            GridNode ParentNode = Node.ParentNode;
            GridNode ReturnNode = Node;

            while (ParentNode != null)
            {
                ReturnNode = ParentNode;
                ParentNode = ParentNode.ParentNode;
            }

            return ReturnNode;

        }


        /// <summary>
        /// Recursively shifts the outline level of every descendant of a summary task, but not of
        /// the task itself. Children are found by ParentID and handled depth first, so
        /// grandchildren are adjusted before their parent. When outdenting, a level already at 1
        /// stays at 1.
        /// </summary>
        private void UpdateAll(bool indent, Task rt)
        {
            if (rt.IsSummary)
            {
                List<Task> rtList = Container.ObjectContainer.Tasks.Where(xt => xt.ParentID == rt.ID).ToList();


                foreach (Task rt_Child in rtList)
                {
                    UpdateAll(indent, rt_Child);

                    if (indent) rt_Child.OutLineLevel += 1;
                    else                      
                        if (rt_Child.OutLineLevel > 1)
                            rt_Child.OutLineLevel -= 1;

                }
            }
        }




        /// <summary>
        /// Depth-first search of the node's children for the first one whose WBS text in cell 14
        /// starts with wbs; as a prefix test, "1.2" matches "1.2.3". If nothing matches, the last
        /// node examined is returned; null comes back only when Node has no children.
        /// </summary>
        private GridNode FindMatch(GridNode Node, string wbs)
        {
            GridNode ReturnNode = null;

            for (int grdIdx = 0; grdIdx < Node.Nodes.RootNodes.Count; grdIdx++)
            {
                ReturnNode = Node.Nodes.RootNodes[grdIdx];

                string wbs_local = (string)ReturnNode.GetCell(14).Content.Value;
                if (wbs_local.StartsWith(wbs)) break;

                if (ReturnNode.HasSubNodes) ReturnNode = FindMatch(ReturnNode, wbs);
                // The recursive result is checked again so that a match found deeper also ends the
                // loop at this level.
                if (((string)ReturnNode.GetCell(14).Content.Value).StartsWith(wbs)) break;

            }     
            return ReturnNode;
        }

        /// <summary>
        /// Returns the sibling just before position index; index must be at least 1, which
        /// IndentTask ensures with its Index &gt; 0 check.
        /// </summary>
        private GridNode GetLastGrid(int index, GridNodes ParentNode)
        {
            GridNode returnNode = ParentNode[index - 1];

            return returnNode;
        }

   
        internal void SetAllocationVisible( bool Check)
        {
            // Requests are ignored for read-only projects, so the allocation panel keeps its
            // current state there.
            if (!isreadOnly) splitContainer1.Panel2Collapsed = !Check;  
        }
        
       
        
        #region "Delete Tasks"

        /// <summary>
        /// Deletes either the selected link or the selected task row. A task is removed only after
        /// a Yes, plus a second Yes when it has actual work booked. Its links and assignments go
        /// with it, and the grid row is dropped from its own sibling collection.
        /// </summary>
        private void DeleteTask()
        {
            try 
            {
                bool DeleteConfirm = false;
                if (isreadOnly) return;

                isaRecentlySaved = false;

                if ( SelectedLink != null)
                {
                    // Link keys are held as strings and parsed back to task numbers for
                    // DeletePredecessor; a non-numeric key throws and ends in the error message
                    // box.
                    int startkey = int.Parse(SelectedLink.StartKey);
                    int targetkey = int.Parse(SelectedLink.TargetKey);

                    DeletePredecessor(startkey, targetkey, true);
                    SelectedLink = null;
                } else
                if (SelectedClickedRow != null)
                {
  
                // Cell 0 holds the row number that matches a task's TSortOrder, which is how the
                // grid row is tied to its task object.
                int RowIndex = (int) SelectedClickedRow.GetCell(0).Content.Value;
               

                    GridNode SelectedNode = SelectedClickedRow;
                    int Index = SelectedClickedRow.Index;
                    Task rt = Container.ObjectContainer.Tasks.FirstOrDefault(xt => xt.TSortOrder == RowIndex);

                    string deletestr = Language.GetText("Delete");

                    DialogResult dr = MessageBox.Show(string.Format("{0} {1} ?", deletestr, rt?.TaskName), "", MessageBoxButtons.YesNo);

                    if (dr == DialogResult.Yes)
                    {
                        if (Index < 0) return;

                        if (rt != null)
                        {

                            decimal work = (decimal)rt.ActualWork;

                            if (work > 0)
                            {
                                string deleteactuals = Language.GetText("MSGTaskDeleteActualsExist");

                                dr = MessageBox.Show(deleteactuals + " (" +  rt.TaskName.ToString() + ") ?", "", MessageBoxButtons.YesNo);

                                if (dr == DialogResult.Yes) DeleteConfirm = true;
                            }
                            else DeleteConfirm = true;

                            if (DeleteConfirm)
                            {

                                // needed to redo spanning nodes 
                                gantt1.TimeItemLinks.Clear();
                                GanttRow grow = GanttRow.FromGridNode(SelectedNode);

                                // The bar at Layers[0][0] is read only when the task has a start
                                // date.
                                if (rt.StartDate != DateTime.MinValue)
                                {
                                    TimeItem ti = grow.Layers[0][0];

                                    // added to remove selected gantt links
                                    for (int linkCount = 0; linkCount < ti.LinkStartCount; linkCount++)
                                    {
                                        gantt1.TimeItemLinks.DropLink(ti.LinkStart(linkCount));                                 
                                    }

                                    for (int linkCount = 0; linkCount < ti.LinkTargetCount; linkCount++)
                                    {
                                        gantt1.TimeItemLinks.DropLink(ti.LinkTarget(linkCount));                                     
                                    }
                                }

                                // Every link in which the task is predecessor or successor is
                                // removed, as are its assignments, so no link or assignment still
                                // refers to the deleted ID.
                                Container.ObjectContainer.TaskLinks.RemoveAll(xt => xt.SuccessorEUID == rt.ID || xt.PredecessorEUID == rt.ID);

                                Container.ObjectContainer.Assignments.RemoveAll(xa => xa.MSPTaskUID == rt.ID);

                                // Work, actual work, remaining work and duration are zeroed before
                                // CalcSummary runs, while the task is still in the list, so the
                                // recalculation sees it with no work.
                                rt.Work = 0;
                                rt.ActualWork = 0;
                                rt.RemainingWork = 0;
                                rt.Duration = 0;

                                ProjectRules.CalcSummary(rt);

                                Container.ObjectContainer.Tasks.Remove(rt);
                            }

                        }

                        // DeleteConfirm is still false when no task matched the row or a
                        // confirmation was declined, so the grid row is removed only when the task
                        // itself was.
                        if (DeleteConfirm)
                        { 
                        GridNodes gNodesWithin = gantt1.Grid.GridStructure.RootNodes;
                        if (SelectedClickedRow.ParentNode != null) gNodesWithin = SelectedClickedRow.ParentNode.SubNodes;
                        gNodesWithin.RemoveAt(SelectedClickedRow.Index);

                        // The grid is arranged both before and after the WBS codes are recomputed
                        // from the shortened task list.
                        ArrangeCells(gantt1.Grid.GridStructure.RootNodes, 0);
                        ReArrangeWBS( true);
                        ArrangeCells(gantt1.Grid.GridStructure.RootNodes, 0);
                        SelectedLink = null;
                        Container.Backup();
                    }
                }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("DeleteTask:" + ex.Message);
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DeleteTask();
        }



        #endregion "Delete"

        #region "Insert Tasks"
        /// <summary>
        /// Raises the task one outline level. For a summary task, its descendants are raised first
        /// through UpdateAll, so they stay below it: a summary at level 1 with a child at level 2
        /// ends at levels 2 and 3.
        /// </summary>
        private void indent(Task rt)
        {
            if (rt.IsSummary) UpdateAll(true, rt);
            rt.OutLineLevel += 1;
        }

        /// <summary>
        /// Inserts a task based on currently selected row in Grid
        /// </summary>
        private Task InsertTask()
        {
            // Returns null when the project is read-only or when an exception is shown;
            // refiltering, redrawing and backup are left to the caller.
            Task rt = null;

            try 
            {
                if (isreadOnly) return null;

                isaRecentlySaved = false;

                // Cell 0 is 1-based, so the new task goes into the list at rowIndex - 1, the
                // selected task's position, and the new grid node takes the selected row's index.
                // Both therefore land directly above the selection; selecting row 4 inserts at
                // list position 3.
                int rowIndex = (int) SelectedClickedRow.GetCell(0).Content.Value;

                
                GridNode newNode = new GridNode();
                GridNodes gNodes = gantt1.Grid.GridStructure.RootNodes;
                if (SelectedClickedRow.ParentNode != null) gNodes = SelectedClickedRow.ParentNode.SubNodes;
                gNodes.Insert(SelectedClickedRow.Index, newNode);

                Task newTask = new Task();
                newTask.MSPTaskEUID = 0;
                newTask.ConstraintType = (int)Global.TaskConstraintType.As_Late_As_Possible;

                Container.ObjectContainer.Tasks.Insert(rowIndex - 1, newTask);

                rt = newTask;

                ArrangeCells(gantt1.Grid.GridStructure.RootNodes, 0);

                // The new row becomes the selection, so a following Insert adds another task above
                // it.
                SelectedClickedRow = newNode;
            }
            catch (Exception ex)
            {
                MessageBox.Show("InsertTask:" + ex.Message);
            }

            return rt;

        }



        private void insertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InsertTask();
            ProjectObject.Filter = tFilter.Filter;
            ProjectObject.DrawGantt();
            Container.Backup();

        }

        #endregion
        #region "Indent tasks"

        /// <summary>
        /// Indents the row in SelectedClickedRow under the row above it. Nothing changes for the
        /// first row, when the row above has no task or start date, or when the selected task has
        /// no start date. Otherwise the task's level is raised, WBS codes are recomputed and the
        /// grid node is moved under its previous sibling.
        /// </summary>
        private void IndentTask()
        {
            try
            {
                if ( isreadOnly || SelectedClickedRow == null) return;
                isaRecentlySaved = false;


                int RowIndex = (int)SelectedClickedRow.GetCell(0).Content.Value;
                Task rtSelected = Container.ObjectContainer.Tasks.FirstOrDefault(xt => xt.TSortOrder == RowIndex);

                if (RowIndex == 1) return;

                Task rtAbove = Container.ObjectContainer.Tasks.FirstOrDefault(xt => xt.TSortOrder == RowIndex - 1);

                if (rtAbove == null || rtAbove.StartDate == DateTime.MinValue) return;

                if (rtSelected != null && rtSelected.StartDate != DateTime.MinValue && RowIndex > 0)
                {
                    indent(rtSelected);

                    // ProjectRules reads these properties, so they are pointed at the current
                    // container's lists before CalcSummary runs below.
                    ProjectRules.Tasks = Container.ObjectContainer.Tasks;
                    ProjectRules.TaskLinks = Container.ObjectContainer.TaskLinks;
                    ProjectRules.CurrentProject = Container.ObjectContainer.CurrentProject;

                    ReArrangeWBS(true);

                    GridNodes gNodes = gantt1.Grid.GridStructure.RootNodes;
                    if (SelectedClickedRow.ParentNode != null) gNodes = SelectedClickedRow.ParentNode.SubNodes;

                    int Index = SelectedClickedRow.Index;

                    // The grid node moves only when it has a previous sibling to become its
                    // parent; position SubNodes.Count + 1 appends it after that sibling's existing
                    // children.
                    if (Index > 0)
                        {
                            GridNode ParentNode = GetLastGrid(Index, gNodes);
                            SelectedClickedRow.MoveNode(ParentNode, ParentNode.SubNodes.Count + 1); // Indent Node
                            

                        }
              

                    ArrangeCells(gantt1.Grid.GridStructure.RootNodes, 0);

                    ProjectRules.CalcSummary(rtSelected);


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("IndentTask" + ex.Message);
            }

        }
     
        private void indentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IndentSelected();
        }

        /// <summary>
        /// Indents every selected row in ascending cell 0 order, so rows are handled top to bottom.
        /// It then refilters, redraws and takes a single backup for the whole batch, leaving
        /// SelectedClickedRow on the last row processed.
        /// </summary>
        internal void IndentSelected()
        {
            if (isreadOnly) return;

            List<GridNode> selList = ProjectObject.GetSelectGrid(gantt1);

            foreach (GridNode gn in selList.OrderBy(gnn => (int) gnn.GetCell(0).Content.Value))
            {
                // IndentTask acts on SelectedClickedRow, so it must be set before each call.
                SelectedClickedRow = gn;
                IndentTask();

            }

            ProjectObject.Filter = tFilter.Filter;
            ProjectObject.DrawGantt();
            Container.Backup();

        }
        #endregion
    }

  }
