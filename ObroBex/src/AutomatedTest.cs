/*
 * Checks a task list against the rows of a Gantt grid and returns the differences as text, or an
 * empty string when none are found. It compares the task count with the number of grid nodes at
 * every depth. It then finds each task's row by its MSPTaskID in cell 0 and compares that row's
 * cell 1 with the task's MSPTaskEUID.
 */
using System;
using System.Collections.Generic;
using NTier.BusinessLogic;
namespace ObroBex
{
    class AutomatedTest
    {
        /// <summary>
        /// This is a depth-first search. A node's subtree is searched before its later siblings,
        /// and the first node whose cell 0 equals taskid is returned, or null if none matches.
        /// </summary>
        private static PlexityHide.GTP.GridNode GetGridByUid(PlexityHide.GTP.GridNodes Nodes,int taskid)
        {
            PlexityHide.GTP.GridNode retnode = null;
            for(int i=0;i<Nodes.Count;i++)
            {
                PlexityHide.GTP.GridNode node = (PlexityHide.GTP.GridNode)Nodes[i];
                if (node == null)
                    continue;
                int val= (int)node.GetCell(0).Content.Value;
                if (taskid == val)
                {
                    retnode = node;
                    break;
                }
                
                // A null result from the subtree lets the loop go on to the next sibling, while a
                // match stops it.
                if(node.HasSubNodes)
                    retnode=GetGridByUid(node.SubNodes, taskid);
                if (retnode != null)
                    break;
            }
            return retnode;
        }
        /// <summary>
        /// Counts nodes at every depth. For example, two roots where one has three children gives 2
        /// + 3 = 5.
        /// </summary>
        private static int getTotalGantTask(PlexityHide.GTP.GridNodes Nodes)
        {
            int cnt = Nodes.Count;
            for (int i = 0; i < Nodes.Count; i++)
            {
                PlexityHide.GTP.GridNode node = (PlexityHide.GTP.GridNode)Nodes[i];
                if(node.HasSubNodes)
                    cnt+=getTotalGantTask(node.SubNodes);
            }
            return cnt;
        }
        internal static string Test(List<NTier.BusinessLogic.Task> Tasks,PlexityHide.GTP.Gantt gannt1)
        {
            string strError = "";
            int gtask = getTotalGantTask(gannt1.Grid.GridStructure.RootNodes);
            // Any count mismatch is written first, and the per-task entries are appended after it.
            if (Tasks.Count != gtask)
                strError = "T=" + Tasks.Count + "<>G" + gtask;
            foreach(Task t in Tasks)
            {
                int TUid=(int)t.MSPTaskID;
                // A task absent from the tree has no node and is reported as missing below.
                PlexityHide.GTP.GridNode node= GetGridByUid(gannt1.Grid.GridStructure.RootNodes, TUid);
                int? MSPTaskEUID = (int?)node?.GetCell(1).Content.Value;
                if (MSPTaskEUID != null)
                {
                    string MSPTaskEName = (string)node.GetCell(4).Content.Value;
                    // Cell 1 is compared with the stored external ID; a null one is a mismatch.
                    if (MSPTaskEUID != t.MSPTaskEUID)
                    {
                        strError += "ID:" + TUid + " TUID" + t.MSPTaskEUID + ": GUID:" + MSPTaskEUID.Value + "\n";
                        strError += t.TaskName + " : " + MSPTaskEName  ;
                        strError += "----------------------------------------------------------------------------------------------\n\n";
                    }
                }
                else if(t.StartDate > DateTime.MinValue)
                {
                    strError += "ID:"+TUid+" TUID" + t.MSPTaskEUID + ": GUID:MISSING\n";
                    strError += t.TaskName+"\n";
                    strError += "----------------------------------------------------------------------------------------------\n\n";
                }
            }
            return strError;
        }
    }
}
