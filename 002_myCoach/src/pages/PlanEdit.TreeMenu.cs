using System;
using System.Drawing.Design;
using System.Windows.Forms;
using myCoach;

namespace myCoach.pages
{
    public partial class PlanEdit : UserControl
    {
        #region chache
        /// <summary>
        /// Holds a cached description hash with a count, starting empty at zero.
        /// </summary>
        private class calcEntry {
            public string tpdeschash = "";
            public int times = 0;
        }
        #endregion chache

        #region methods
        private void muNewTraining_Click(object sender, EventArgs e) {
            newEditTpItem();
        }

        private void muEditTraining_Click(object sender, EventArgs e) {
            if (tvEditTp.SelectedNode!=null) {
                // Renames in place; BeginEdit only succeeds if the tree allows label editing. With
                // no selected node the menu item does nothing.
                tvEditTp.SelectedNode.BeginEdit();
            }
        }

        // The renamed plan, training or exercise takes the new name, and the edit page of a
        // selected node shows it, so later field edits do not write the old name back.
        private void tvEditTp_AfterLabelEdit(object sender, NodeLabelEditEventArgs e) {
            if (e.Label == null) return;
            if (e.Node.Tag is CoachLib.TrainingPlan) ((CoachLib.TrainingPlan)e.Node.Tag).name.SetResource(e.Label);
            if (e.Node.Tag is CoachLib.Training) ((CoachLib.Training)e.Node.Tag).name.SetResource(e.Label);
            if (e.Node.Tag is CoachLib.Exercise) ((CoachLib.Exercise)e.Node.Tag).name.SetResource(e.Label);
            if (e.Node == tvEditTp.SelectedNode) tvEditTp_AfterSelect(tvEditTp, new TreeViewEventArgs(e.Node));
        }

        // A deep copy, so the editor changes neither the current plan before it is saved nor the
        // exercise library's exercises.
        internal static object Copy(object o) {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bf.Serialize(ms, o);
            ms.Position = 0;
            return bf.Deserialize(ms);
        }

        private void muDeleteTraining_Click(object sender, EventArgs e) {
            deleteEditTpItem();
        }
        #endregion methods

    }
} //endof namespace
