/*
 * Edits the Boxes table of the dataset taken from Form1 through a binding source sorted by
 * DisplayNo, so the list order is the display order. Edits go straight into the rows as the user
 * types. OK ends the pending edit and returns OK. Any other close detaches the controls and
 * rejects the changes to Boxes and LanguageModes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace nordeRen
{
    /// <summary>
    /// Bearbeitet die Fächer der Lernkartei: Name, maximale Anzahl, Intervall und Reihenfolge.
    /// </summary>
    public partial class Boxes : Form
    {
        /// <summary>
        /// Same dataset object as Form1's, so every change here lands in the main form's data
        /// unless it is rejected on close.
        /// </summary>
        private DataDefinition dataSet1;

        public Boxes(Form1 form1)
        {
            InitializeComponent();
            this.dataSet1 = form1.dataSet1;

            this.boxesBindingSource.DataSource = this.dataSet1;
            this.boxesBindingSource.DataMember = "Boxes";
            // Because of this sort, Position and the indexer follow DisplayNo order, which MoveBox
            // relies on.
            this.boxesBindingSource.Sort = "DisplayNo";
            this.lbBoxes.DisplayMember = "Name";
            this.lbBoxes.DataSource = this.boxesBindingSource;
            // OnPropertyChanged writes each keystroke into the row at once, which is why
            // cancelling has to roll the tables back.
            this.tbName.DataBindings.Add("Text", this.boxesBindingSource, "Name", false, DataSourceUpdateMode.OnPropertyChanged);
            this.nudMaxCount.DataBindings.Add("Value", this.boxesBindingSource, "MaxCount", false, DataSourceUpdateMode.OnPropertyChanged);
            this.nudDays.DataBindings.Add("Value", this.boxesBindingSource, "Days", false, DataSourceUpdateMode.OnPropertyChanged);
            this.nudMaxCount.TextChanged += FilterControl.TakeTypedNumber;
            this.nudDays.TextChanged += FilterControl.TakeTypedNumber;
        }

        private DataDefinition.BoxesRow CurrentBox
        {
            // Unwraps the DataRowView that the binding source hands out into the typed row.
            get { return (DataDefinition.BoxesRow)((DataRowView)this.boxesBindingSource.Current).Row; }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Global.Boxes_TableNewRow vergibt ID, DisplayNo, Namen und die Sprachkombinationen.
            DataDefinition.BoxesRow row = this.dataSet1.Boxes.NewBoxesRow();
            this.dataSet1.Boxes.AddBoxesRow(row);
            // The sorted view does not place the new row by insertion order, so it is located by
            // its ID.
            this.boxesBindingSource.Position = this.boxesBindingSource.Find("ID", row.ID);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // das letzte Fach bleibt erhalten
            if (this.boxesBindingSource.Count > 1)
            {
                // Child language-mode rows are marked deleted first, so both tables record the
                // deletion and a cancel can restore both.
                foreach (DataDefinition.LanguageModesRow mode in this.CurrentBox.GetLanguageModesRows())
                    mode.Delete();
                this.boxesBindingSource.RemoveCurrent();
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            this.MoveBox(-1);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            this.MoveBox(1);
        }

        /// <summary>
        /// Tauscht die DisplayNo des ausgewählten Fachs mit der seines Nachbarn.
        /// </summary>
        private void MoveBox(int direction)
        {
            int other = this.boxesBindingSource.Position + direction;
            // For example, moving up from position 0 gives -1, and moving down from the last row
            // gives Count; both do nothing.
            if (other < 0 || other >= this.boxesBindingSource.Count)
                return;
            DataDefinition.BoxesRow row = this.CurrentBox;
            DataDefinition.BoxesRow neighbour = (DataDefinition.BoxesRow)((DataRowView)this.boxesBindingSource[other]).Row;
            // Swaps the two numbers, e.g. 2 and 3 become 3 and 2, and the sort then reorders the
            // list.
            int displayNo = row.DisplayNo;
            row.DisplayNo = neighbour.DisplayNo;
            neighbour.DisplayNo = displayNo;
            // Mono zeigt die neue Reihenfolge erst nach dem Neuaufbau der Liste
            this.boxesBindingSource.ResetBindings(false);
            // The selected row moved in the sorted view, so it is found again by ID.
            this.boxesBindingSource.Position = this.boxesBindingSource.Find("ID", row.ID);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits any pending edit of the current row before the OK result closes the dialog.
            this.boxesBindingSource.EndEdit();
            this.DialogResult = DialogResult.OK;
        }

        private void Boxes_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                // The controls are detached first so they are no longer bound to the rows while
                // the changes are rolled back.
                this.tbName.DataBindings.Clear();
                this.nudMaxCount.DataBindings.Clear();
                this.nudDays.DataBindings.Clear();
                // Reverts both tables to their last accepted state, undoing added, deleted,
                // renamed and reordered boxes.
                this.dataSet1.Boxes.RejectChanges();
                this.dataSet1.LanguageModes.RejectChanges();
            }
        }
    }
}
