using System;
using NTier.BusinessLogic;

namespace WCFAddIn
{
    /// <summary>
    /// One server project as the web service hands it out: the project, its users, tasks and
    /// assignments.
    /// </summary>
    [Serializable]
    public class wsTimeSheets
    {
        public Project Project { get; set; }
        public user[] Users { get; set; }
        public Task[] Tasks { get; set; }
        public Assignment[] Assignments { get; set; }
    }
}
