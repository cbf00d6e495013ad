using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace nordeRen
{
    public partial class Lession : Form
    {
        private Form1 form1;

        public Lession(Form1 form1, DataDefinition.LessionsRow lession)
        {
            InitializeComponent();
            this.form1 = form1;

            this.lessionsBindingSource.DataMember = "Lessions";
            this.lessionsBindingSource.DataSource = form1.dataSet1;
            this.lessionsBindingSource.Sort = "Name";
            this.wordsBindingSource.DataMember = "FK_Lessions_Words";
            this.wordsBindingSource.DataSource = this.lessionsBindingSource;
            this.lbLessions.DataSource = this.lessionsBindingSource;
            this.dgvWords.DataSource = this.wordsBindingSource;
            this.wordEditControl1.DataBindings.Add("Lang1Text", this.wordsBindingSource, "Lang1");
            this.wordEditControl1.DataBindings.Add("Lang2Text", this.wordsBindingSource, "Lang2");
            this.wordEditControl1.DataBindings.Add("Lang3Text", this.wordsBindingSource, "Lang3");

            this.colLang1.HeaderText = Global.bralevoSettings.Lang1;
            this.colLang2.HeaderText = Global.bralevoSettings.Lang2;
            this.colLang3.HeaderText = Global.bralevoSettings.Lang3;
            this.colLang3.Visible = Global.bralevoSettings.UseAdditionalLang;
            this.wordEditControl1.Lang1Name = Global.bralevoSettings.Lang1 + ":";
            this.wordEditControl1.Lang2Name = Global.bralevoSettings.Lang2 + ":";
            this.wordEditControl1.Lang3Name = Global.bralevoSettings.Lang3 + ":";
            this.wordEditControl1.Lang3Enabled = Global.bralevoSettings.UseAdditionalLang;
            if (Global.bralevoSettings.LessionFontSize > 0)
            {
                this.dgvWords.Font = new Font(this.dgvWords.Font.FontFamily, (float)Global.bralevoSettings.LessionFontSize);
            }

            if (lession != null)
            {
                SelectRow(this.lessionsBindingSource, lession.ID);
            }
        }

        private DataDefinition.LessionsRow CurrentLession
        {
            get
            {
                DataRowView view = this.lessionsBindingSource.Current as DataRowView;
                return view == null ? null : (DataDefinition.LessionsRow)view.Row;
            }
        }

        private DataDefinition.WordsRow CurrentWord
        {
            get
            {
                DataRowView view = this.wordsBindingSource.Current as DataRowView;
                return view == null ? null : (DataDefinition.WordsRow)view.Row;
            }
        }

        private static void SelectRow(BindingSource source, Guid id)
        {
            for (int i = 0; i < source.Count; i++)
            {
                if (id.Equals(((DataRowView)source[i])["ID"]))
                {
                    source.Position = i;
                    return;
                }
            }
        }

        private static void DeleteWord(DataDefinition.WordsRow word)
        {
            foreach (DataDefinition.WordModesRow mode in word.GetWordModesRows())
            {
                mode.Delete();
            }
            word.Delete();
        }

        /// <summary>
        /// Übernimmt die Texte der Vokabel-Felder in die ausgewählte Vokabel und beendet die Bearbeitung.
        /// </summary>
        private void CommitWord()
        {
            DataRowView word = this.wordsBindingSource.Current as DataRowView;
            if (word != null)
            {
                SetIfChanged(word, "Lang1", this.wordEditControl1.Lang1Text);
                SetIfChanged(word, "Lang2", this.wordEditControl1.Lang2Text);
                SetIfChanged(word, "Lang3", this.wordEditControl1.Lang3Text);
            }
            this.wordsBindingSource.EndEdit();
        }

        private static void SetIfChanged(DataRowView row, string column, string text)
        {
            if (row[column].ToString() != text)
            {
                row[column] = text;
            }
        }

        private void btnNewLession_Click(object sender, EventArgs e)
        {
            this.CommitWord();
            DataDefinition.LessionsRow lession = this.form1.dataSet1.Lessions.NewLessionsRow();
            lession.Name = this.tbName.Text.Trim().Length > 0 ? this.tbName.Text.Trim() : "Neue Lektion";
            this.form1.dataSet1.Lessions.AddLessionsRow(lession);
            SelectRow(this.lessionsBindingSource, lession.ID);
            if (!(this.wordsBindingSource.List is DataView))
            {
                // Mono: war die Lektionsliste leer, folgt die Vokabelliste der neuen Lektion nicht von selbst
                this.wordsBindingSource.DataSource = null;
                this.wordsBindingSource.DataSource = this.lessionsBindingSource;
                this.wordsBindingSource.DataMember = "FK_Lessions_Words";
            }
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            this.CommitWord();
            DataDefinition.LessionsRow lession = this.CurrentLession;
            if (lession != null && this.tbName.Text.Trim().Length > 0)
            {
                lession.Name = this.tbName.Text.Trim();
                SelectRow(this.lessionsBindingSource, lession.ID);
            }
        }

        private void btnDeleteLession_Click(object sender, EventArgs e)
        {
            this.CommitWord();
            DataDefinition.LessionsRow lession = this.CurrentLession;
            if (lession != null)
            {
                foreach (DataDefinition.WordsRow word in lession.GetWordsRows())
                {
                    DeleteWord(word);
                }
                lession.Delete();
            }
        }

        private void btnIntoBoxes_Click(object sender, EventArgs e)
        {
            this.CommitWord();
            DataDefinition.LessionsRow lession = this.CurrentLession;
            if (lession != null)
            {
                foreach (DataDefinition.WordsRow word in lession.GetWordsRows())
                {
                    foreach (int m in Global.AvailableModes)
                    {
                        word.MoveIntoFirstBox(m);
                    }
                }
            }
        }

        private void btnNewWord_Click(object sender, EventArgs e)
        {
            this.CommitWord();
            DataDefinition.LessionsRow lession = this.CurrentLession;
            if (lession != null)
            {
                DataDefinition.WordsRow word = this.form1.dataSet1.Words.NewWordsRow();
                word.LessionID = lession.ID;
                this.form1.dataSet1.Words.AddWordsRow(word);
                SelectRow(this.wordsBindingSource, word.ID);
            }
        }

        private void btnDeleteWord_Click(object sender, EventArgs e)
        {
            this.CommitWord();
            DataDefinition.WordsRow word = this.CurrentWord;
            if (word != null)
            {
                DeleteWord(word);
            }
        }

        private void wordEditControl1_Validated(object sender, EventArgs e)
        {
            this.wordsBindingSource.EndEdit();
        }

        private void Lession_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.CommitWord();
        }
    }
}
