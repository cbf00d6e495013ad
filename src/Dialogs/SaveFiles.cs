/*
 * Lists the unsaved changes before asking whether to save them. The list holds one entry for each
 * changed lesson and one entry for the box file, and hasChanges records whether that list has any
 * entries at all. The answer comes back as the DialogResult of the Yes, No or Cancel button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace nordeRen
{
    /// <summary>
    /// Fragt, ob die ungespeicherten Änderungen gespeichert werden sollen, und zeigt, welche es sind.
    /// </summary>
    public partial class SaveFiles : Form
    {
        /// <summary>
        /// Gibt es ungespeicherte Lektionen oder Änderungen an der Lernkartei?
        /// </summary>
        public bool hasChanges;

        public SaveFiles(Form1 form1)
        {
            InitializeComponent();
            DataDefinition dataSet1 = form1.dataSet1;

            List<Guid> changedLessions = Global.GetChangedLessions(dataSet1);
            bool boxesChanged = Global.BoxesHasChanges(dataSet1);
            this.hasChanges = changedLessions.Count > 0 || boxesChanged;

            foreach (Guid id in changedLessions)
            {
                // The Deleted state is included so that lessons removed since loading are found as
                // well; ID is the primary key, so at most one row can match.
                DataRow row = dataSet1.Lessions.Select("ID='" + id + "'", "",
                    DataViewRowState.CurrentRows | DataViewRowState.Deleted)[0];
                bool deleted = row.RowState == DataRowState.Deleted;
                // A deleted row has no current version, and reading its Current value throws, so
                // its name is taken from the original version.
                string name = row["Name", deleted ? DataRowVersion.Original : DataRowVersion.Current].ToString();
                this.lbChanges.Items.Add(deleted ? name + " (gelöscht)" : name);
            }
            if (boxesChanged)
            {
                this.lbChanges.Items.Add("Lernkartei");
            }
        }
    }
}
