/*
 * Lays out one row of labelled combo boxes and number boxes from left to right and packs the
 * current choices into a Filters object on demand. A running x coordinate, shared by the two
 * builder methods, places each control.
 */
using System;
using System.Windows.Forms;

namespace ObroBex.Controle
{
    /// <summary>
    /// The task filter strip of the Project form. Filter builds a new Filters from the current
    /// choices; work and remaining work are in hours. Operator combos: 0 no filter, 1 equal,
    /// 2 greater than, 3 less than. Milestone and summary combos: 0 all tasks, 1 only those,
    /// 2 all but those.
    /// </summary>
    public class TaskFilter : UserControl
    {
        private ComboBox cmbWork, cmbRw, cmbWprocent, cmbMilestone, cmbSummary;
        private NumericUpDown numWork, numRw, numWprocent;

        public TaskFilter()
        {
            InitializeComponent();
        }

        public Filters Filter
        {
            get
            {
                return new Filters
                {
                    IcmbWork = cmbWork.SelectedIndex,
                    Work = numWork.Value,
                    IcmbRw = cmbRw.SelectedIndex,
                    RemaingWork = numRw.Value,
                    IcmbWprocent = cmbWprocent.SelectedIndex,
                    Workprocent = numWprocent.Value,
                    IcmbMilestone = cmbMilestone.SelectedIndex,
                    IIsSummary = cmbSummary.SelectedIndex
                };
            }
        }

        /// <summary>
        /// Left edge for the next control, starting at a 3-pixel margin; each builder call moves it
        /// past what it adds.
        /// </summary>
        private int x = 3;

        private ComboBox AddCombo(string label, int width, params string[] items)
        {
            var lbl = new Label { AutoSize = true, Location = new System.Drawing.Point(x, 7), Text = label };
            Controls.Add(lbl);
            x += lbl.PreferredWidth + 2;
            var cmb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(x, 3), Width = width };
            cmb.Items.AddRange(items);
            // Every combo starts at index 0, the no-filter or All choice, so Filter reports no
            // filtering until the user picks otherwise.
            cmb.SelectedIndex = 0;
            Controls.Add(cmb);
            x += cmb.Width + 2;
            return cmb;
        }

        private NumericUpDown AddNumber(decimal max)
        {
            // The range starts at the default minimum of 0; max caps hours at 1000000 and percent
            // done at 100.
            var num = new NumericUpDown { DecimalPlaces = 1, Maximum = max, Location = new System.Drawing.Point(x, 3), Width = 55 };
            Controls.Add(num);
            x += num.Width + 8;
            return num;
        }

        /// <summary>
        /// Call order fixes both the on-screen order and the control's width, which is set from x
        /// after the last combo.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            cmbWork = AddCombo("Work (h)", 40, "", "=", ">", "<");
            numWork = AddNumber(1000000);
            cmbRw = AddCombo("Remaining", 40, "", "=", ">", "<");
            numRw = AddNumber(1000000);
            cmbWprocent = AddCombo("% done", 40, "", "=", ">", "<");
            numWprocent = AddNumber(100);
            cmbMilestone = AddCombo("Milestones", 60, "All", "Only", "None");
            cmbSummary = AddCombo("Summaries", 60, "All", "Only", "None");
            this.Name = "TaskFilter";
            this.Size = new System.Drawing.Size(x, 29);
            this.ResumeLayout(false);
        }
    }
}
