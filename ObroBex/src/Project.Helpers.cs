/*
 * Supplies helpers for the Project form: one registers a user in the shared resource list, two
 * read single fields off a task, and three small private classes hold per-user, per-day and
 * per-date values.
 */
using System;
using System.Windows.Forms;

namespace ObroBex
{   public partial class Project : Form
{
    void AddRessource(NTier.BusinessLogic.user use)
    {
        // The user's own id is copied into ProjectClientId before the user is added to the shared
        // resource list.
        use.ProjectClientId = use.UserId;
        Container.ObjectContainer.Ressources.Add(use);
    }

    private static bool IsTaskActive(NTier.BusinessLogic.Task ts)
    {
        return ts.IsActive;
    }

    /// <summary>
    /// The result is nullable, so a task without an MSPTaskID gives null rather than a number.
    /// </summary>
    private static int? GetMSPTaskID(NTier.BusinessLogic.Task ts)
    {
        return ts.MSPTaskID;
    }


    private class UserAllocation
        {
            public int userid = 0;
            public string user = "";
            public DateTime workingDay;
            public double unit = 0;
        }
         private class UserDD
        {
            public int Userid { get { return userid; } set { userid = value; } }
            public string User { get { return user; } set { user = value; } }
            int userid = 0;
            string user = "";
        }
         private class ProjectHealth
        {
            public DateTime workingdate;

            public decimal TotalRemaing = 0;
        }
    }
}
