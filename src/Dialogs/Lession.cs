/*
 * Edits the lessons and their words held in the main window's dataset. The lesson list is sorted
 * by name, and the word source is chained to it through the relation FK_Lessions_Words, so the
 * grid and the word editor always show the words of the selected lesson. The buttons add, rename
 * and delete lessons and words directly in the dataset. The relations are created without
 * constraints, so deleting a word also deletes its WordModes rows explicitly. The bindings must be
 * set up before the constructor moves to the lesson it was given.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace nordeRen
{
    public partial class Lession : Form
    {
        /// <summary>
        /// Owner of dataSet1; every lesson and word row created here is added to that dataset.
        /// </summary>
        private Form1 form1;

        public Lession(Form1 form1, DataDefinition.LessionsRow lession)
        {
            InitializeComponent();
            this.form1 = form1;

            this.lessionsBindingSource.DataMember = "Lessions";
            this.lessionsBindingSource.DataSource = form1.dataSet1;
            this.lessionsBindingSource.Sort = "Name";
            // The data member is the relation name, so this source lists only the child rows of
            // the lesson that is current in lessionsBindingSource.
            this.wordsBindingSource.DataMember = "FK_Lessions_Words";
            this.wordsBindingSource.DataSource = this.lessionsBindingSource;
            this.lbLessions.DataSource = this.lessionsBindingSource;
            this.dgvWords.DataSource = this.wordsBindingSource;
            // OnPropertyChanged pushes each change of the editor's text into the current word row
            // without waiting for validation.
            this.wordEditControl1.DataBindings.Add("Lang1Text", this.wordsBindingSource, "Lang1", false, DataSourceUpdateMode.OnPropertyChanged);
            this.wordEditControl1.DataBindings.Add("Lang2Text", this.wordsBindingSource, "Lang2", false, DataSourceUpdateMode.OnPropertyChanged);
            this.wordEditControl1.DataBindings.Add("Lang3Text", this.wordsBindingSource, "Lang3", false, DataSourceUpdateMode.OnPropertyChanged);

            this.colLang1.HeaderText = Global.bralevoSettings.Lang1;
            this.colLang2.HeaderText = Global.bralevoSettings.Lang2;
            this.colLang3.HeaderText = Global.bralevoSettings.Lang3;
            this.colLang3.Visible = Global.bralevoSettings.UseAdditionalLang;
            this.wordEditControl1.Lang1Name = Global.bralevoSettings.Lang1 + ":";
            this.wordEditControl1.Lang2Name = Global.bralevoSettings.Lang2 + ":";
            this.wordEditControl1.Lang3Name = Global.bralevoSettings.Lang3 + ":";
            this.wordEditControl1.Lang3Enabled = Global.bralevoSettings.UseAdditionalLang;
            // Keeps the grid's font family and takes only the size from the settings.
            this.dgvWords.Font = new Font(this.dgvWords.Font.FontFamily, (float)Global.bralevoSettings.LessionFontSize);

            // With a null lesson, the dialog opens on whatever lesson comes first in name order.
            if (lession != null)
            {
                this.lessionsBindingSource.Position = this.lessionsBindingSource.Find("ID", lession.ID);
            }
        }

        /// <summary>
        /// Null when no row is current, for example when the list is empty; every button handler
        /// checks for this.
        /// </summary>
        private DataDefinition.LessionsRow CurrentLession
        {
            get
            {
                DataRowView view = this.lessionsBindingSource.Current as DataRowView;
                return view == null ? null : (DataDefinition.LessionsRow)view.Row;
            }
        }

        /// <summary>
        /// Children are deleted first because the relation has no constraint that would cascade the
        /// delete from the word to its WordModes rows.
        /// </summary>
        private static void DeleteWord(DataDefinition.WordsRow word)
        {
            foreach (DataDefinition.WordModesRow mode in word.GetWordModesRows())
            {
                mode.Delete();
            }
            word.Delete();
        }

        private void btnNewLession_Click(object sender, EventArgs e)
        {
            DataDefinition.LessionsRow lession = this.form1.dataSet1.Lessions.NewLessionsRow();
            // A blank or whitespace-only name falls back to "Neue Lektion"; otherwise the trimmed
            // text is used.
            lession.Name = this.tbName.Text.Trim().Length > 0 ? this.tbName.Text.Trim() : "Neue Lektion";
            this.form1.dataSet1.Lessions.AddLessionsRow(lession);
            // The list is sorted by name, so the new row's position is looked up by ID instead of
            // assumed to be last.
            this.lessionsBindingSource.Position = this.lessionsBindingSource.Find("ID", lession.ID);
            if (!(this.wordsBindingSource.List is DataView))
            {
                // Mono: war die Lektionsliste leer, folgt die Vokabelliste der neuen Lektion nicht von selbst
                this.wordsBindingSource.DataSource = null;
                // Clearing to null first makes the next assignment a real change, so the source
                // rebinds.
                this.wordsBindingSource.DataSource = this.lessionsBindingSource;
                this.wordsBindingSource.DataMember = "FK_Lessions_Words";
                // und das Raster findet die Spalten der Vokabeln erst beim erneuten Binden
                this.dgvWords.DataSource = null;
                this.dgvWords.DataSource = this.wordsBindingSource;
            }
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            // A blank name is ignored without a message; a rename can move the lesson within the
            // name-sorted list.
            if (this.CurrentLession != null && this.tbName.Text.Trim().Length > 0)
            {
                this.CurrentLession.Name = this.tbName.Text.Trim();
            }
        }

        private void btnDeleteLession_Click(object sender, EventArgs e)
        {
            DataDefinition.LessionsRow lession = this.CurrentLession;
            if (lession != null)
            {
                // The words are collected and deleted, each with its modes, before the lesson
                // itself is deleted.
                foreach (DataDefinition.WordsRow word in lession.GetWordsRows())
                {
                    DeleteWord(word);
                }
                lession.Delete();
            }
        }

        private void btnIntoBoxes_Click(object sender, EventArgs e)
        {
            if (this.CurrentLession != null)
            {
                // For every word of the lesson, MoveIntoFirstBox is called once for each mode in
                // Global.AvailableModes.
                foreach (DataDefinition.WordsRow word in this.CurrentLession.GetWordsRows())
                {
                    foreach (int m in Global.AvailableModes)
                    {
                        word.MoveIntoFirstBox(m);
                    }
                }
            }
        }

        private void wordEditControl1_Leave(object sender, EventArgs e)
        {
            // Mono übernimmt beim Wechsel der Vokabel die Felder nicht selbst, etwa die, die F3 gefüllt hat
            foreach (Binding binding in this.wordEditControl1.DataBindings)
            {
                binding.WriteValue();
            }
            // Commits the pending edit on the current word row, so it is not left half-edited when
            // another word is selected.
            this.wordsBindingSource.EndEdit();
        }

        private void btnNewWord_Click(object sender, EventArgs e)
        {
            if (this.CurrentLession != null)
            {
                DataDefinition.WordsRow word = this.form1.dataSet1.Words.NewWordsRow();
                // Setting LessionID links the word to the current lesson through the relation, so
                // it shows up in the filtered word list.
                word.LessionID = this.CurrentLession.ID;
                this.form1.dataSet1.Words.AddWordsRow(word);
                // Selects the new word so it can be typed into at once.
                this.wordsBindingSource.Position = this.wordsBindingSource.Find("ID", word.ID);
            }
        }

        private void btnDeleteWord_Click(object sender, EventArgs e)
        {
            // Does nothing when no word is current.
            DataRowView view = this.wordsBindingSource.Current as DataRowView;
            if (view != null)
            {
                DeleteWord((DataDefinition.WordsRow)view.Row);
            }
        }
    }
}
