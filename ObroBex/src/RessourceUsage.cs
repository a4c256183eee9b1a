/*
 * Holds an UndoRedo container and a C1FlexGrid for task usage. The constructor is private, and
 * Update has an empty body.
 */
using System.Windows.Forms;

namespace ObroBex
{
	internal class RessourceUsage
	{
		internal UndoRedo Container { get => container; set => container = value; }
		internal C1.Win.C1FlexGrid.C1FlexGrid TaskUsage { get => taskUsage; set => taskUsage = value; }

		private RessourceUsage()
		{
		}

		private UndoRedo container;
		private C1.Win.C1FlexGrid.C1FlexGrid taskUsage;

		internal void Update()
		{ }
	}
}
