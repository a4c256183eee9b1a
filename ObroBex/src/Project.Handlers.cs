using System;
using PlexityHide.GTP;

namespace ObroBex
{
    partial class Project
    {
        private void Project_Load(object sender, EventArgs e)
        {
            DrawDropDown();
            UpdateLicense();
            Formloaded = true;
        }

        /// <summary>
        /// A press in the chart drops the link selection; the link click that may follow sets it.
        /// </summary>
        void TimeItemArea_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SelectedLink = null;
        }

        /// <summary>
        /// A clicked link becomes the one that Delete and the chart's context menu act on.
        /// </summary>
        void gantt1_OnTimeItemLinkClick(Gantt aGantt, TimeItemLinkEventArgs e)
        {
            SelectedLink = e.TimeItemLink;
        }

        private void btnPrintHealth_Click(object sender, EventArgs e)
        {
            printHealth();
        }
    
        private void outdentToolStripMenuItem_Click(object sender, EventArgs e) { OutdentSelected(); }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e) { Cut(true); }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e) { Paste(); }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e) { Undo(); }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e) { Redo(); }

        private void notesToolStripMenuItem_Click(object sender, EventArgs e) { if (Selectedcell != null) ShowNotes(Selectedcell); }
    }
}
