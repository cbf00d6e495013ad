/*
 * Tests lessons end to end. The Lession dialog creates, renames and deletes lessons and words.
 * Each lesson is saved as "<name>.xml" in the data folder and reloaded on restart, and a deleted
 * lesson's file is set aside as a ".del" file. Closing with unsaved changes goes through the
 * SaveFiles dialog unless AutomaticSave is on. Restarts reuse the folder from
 * Harness.NewDataFolder, and a failed write must leave the data marked as changed so a later close
 * can still save it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace nordeRen.Tests
{
    public class LessionTests
    {
        [Fact]
        public void LessionDialog_MakesALessonWithWordsAndPutsThemIntoTheLernkartei()
        {
            Harness.NewDataFolder();
            Form1 form = Harness.Start();
            // This is filled inside the drive action because Modal closes the dialog afterwards.
            // The grid is expected to keep the typed tone digits, not tone marks.
            string[] shown = null;
            Harness.Modal<Lession>(() => Harness.Toolbar(form, "toolStripButtonLession"), lession =>
            {
                Harness.Get<TextBox>(lession, "tbName").Text = "Tiere";
                Harness.Click(lession, "btnNewLession");
                foreach (string pair in new[] { "Hund=gou3", "Katze=mao1", "Fisch=yu2" })
                {
                    Harness.Click(lession, "btnNewWord");
                    TypeWord(lession, pair.Split('=')[0], pair.Split('=')[1]);
                }
                DataGridView grid = Harness.Get<DataGridView>(lession, "dgvWords");
                shown = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue + "=" + r.Cells[1].FormattedValue).ToArray();
                Harness.Click(lession, "btnIntoBoxes");
            });
            Assert.Equal(new[] { "Hund=gou3", "Katze=mao1", "Fisch=yu2" }, shown);

            DataDefinition.LessionsRow tiere = form.dataSet1.Lessions.Single();
            Assert.Equal("Tiere", tiere.Name);
            Assert.Equal(new[] { "Hund", "Katze", "Fisch" }, tiere.GetWordsRows().Select(w => w["Lang1"].ToString()));
            Assert.Equal(new[] { "gou3", "mao1", "yu2" }, tiere.GetWordsRows().Select(w => w["Lang2"].ToString()));
            // The lesson list shows each lesson with its word count. After btnIntoBoxes, the first
            // mode node of the first box counts all three words.
            Assert.Equal("Tiere (3)", Harness.Get<ListBox>(form, "lbLessions").GetItemText(Harness.Get<ListBox>(form, "lbLessions").Items[0]));
            Assert.Equal("Deutsch - Chinesisch (3)", Harness.Get<TreeView>(form, "tvBoxes").Nodes[0].Nodes[0].Text);
            form.Dispose();
        }

        [Fact]
        public void LessionDialog_RenamesAndDeletesWordsAndLessons()
        {
            Harness.NewDataFolder();
            Form1 form = Harness.Start();
            Global.bralevoSettings.AutomaticSave = true;
            Harness.AddLesson(form, "Farben", "rot=hong2", "blau=lan2");
            Harness.AddLesson(form, "Zahlen", "eins=yi1");
            Harness.Modal<Lession>(() => Harness.Toolbar(form, "toolStripButtonLession"), lession =>
            {
                // The dialog opens on the first lesson, Farben, so the rename and btnDeleteWord
                // apply to it and remove its first word, rot. Only then is Zahlen selected and
                // deleted.
                Harness.Get<TextBox>(lession, "tbName").Text = "Die Farben";
                Harness.Click(lession, "btnRename");
                Harness.Click(lession, "btnDeleteWord");
                Harness.Get<ListBox>(lession, "lbLessions").SelectedIndex = 1;
                Harness.Click(lession, "btnDeleteLession");
            });

            // The filter skips any lesson row left in the table as Deleted, because a deleted row
            // stays there until changes are accepted.
            DataDefinition.LessionsRow farben = form.dataSet1.Lessions.Single(l => l.RowState != DataRowState.Deleted);
            Assert.Equal("Die Farben", farben.Name);
            Assert.Equal(new[] { "blau" }, farben.GetWordsRows().Select(w => w["Lang1"].ToString()));
            form.Dispose();
        }

        [Fact]
        public void SavedLessonsStatisticsAndBoxes_AreThereAgainAfterARestart()
        {
            string folder = Harness.NewDataFolder();
            Form1 form = Harness.Start();
            DataDefinition.WordsRow word = Harness.AddLesson(form, "Zahlen", "eins=yi1", "zwei=er4").GetWordsRows()[1];
            // GetWordModesRow creates the mode-21 row, the only mode row this word gets, so after
            // the restart GetWordModesRows().Single() finds it.
            DataDefinition.WordModesRow stats = word.GetWordModesRow(21);
            stats.correctInARow = 2;
            stats.correctTotal = 3;
            stats.wrongTotal = 1;
            stats.LastTime = new DateTime(2026, 11, 1, 8, 30, 0);
            word.MoveIntoFirstBox(21);
            // The second box is added after MoveIntoFirstBox, and it still sorts after "Fach 1" by
            // DisplayNo, as asserted after reloading.
            form.dataSet1.Boxes.AddBoxesRow(form.dataSet1.Boxes.NewBoxesRow());
            Global.bralevoSettings.AutomaticSave = true;
            // With AutomaticSave on, Close writes the lesson without the SaveFiles prompt, which
            // nothing here would answer.
            form.Close();
            Assert.True(File.Exists(Path.Combine(folder, "Zahlen.xml")));

            form = Harness.Start();
            DataDefinition ds = form.dataSet1;
            Assert.Equal("Zahlen", ds.Lessions.Single().Name);
            word = ds.Lessions.Single().GetWordsRows()[1];
            Assert.Equal("zwei", word["Lang1"]);
            Assert.Equal("er4", word["Lang2"]);
            stats = word.GetWordModesRows().Single();
            Assert.Equal(new object[] { 21, 2, 3, 1, new DateTime(2026, 11, 1, 8, 30, 0) },
                new object[] { stats.LanguageMode, stats.correctInARow, stats.correctTotal, stats.wrongTotal, stats.LastTime });
            Assert.Equal(new[] { "Fach 1", "Neues Fach" }, ds.Boxes.Select("", "DisplayNo").Select(b => b["Name"]));
            Assert.Equal("Fach 1", stats.BoxesRow.Name);
            Assert.Equal(12, ds.LanguageModes.Rows.Count);
            // Loading must leave no pending changes, or the next close would ask to save again.
            Assert.False(ds.HasChanges());
            form.Dispose();
        }

        [Fact]
        public void ADeletedLesson_StaysDeletedAndItsFileIsSetAside()
        {
            string folder = Harness.NewDataFolder();
            Form1 form = Harness.Start();
            Harness.AddLesson(form, "Alt", "alt=lao3");
            Harness.AddLesson(form, "Neu", "neu=xin1");
            Global.bralevoSettings.AutomaticSave = true;
            form.Close();

            form = Harness.Start();
            // With no selection made, btnDeleteLession removes the first lesson, Alt, as the file
            // assertions below expect.
            Harness.Modal<Lession>(() => Harness.Toolbar(form, "toolStripButtonLession"), lession => Harness.Click(lession, "btnDeleteLession"));
            Global.bralevoSettings.AutomaticSave = true;
            form.Close();
            Assert.Equal(new[] { "Neu.xml" }, Directory.GetFiles(folder, "*.xml").Select(Path.GetFileName));
            // Alt.xml is not kept as XML but set aside under a name starting with "Alt_" and the
            // .del extension, and it is not loaded again.
            Assert.StartsWith("Alt_", Path.GetFileName(Directory.GetFiles(folder, "*.del").Single()));

            form = Harness.Start();
            Assert.Equal("Neu", form.dataSet1.Lessions.Single().Name);
            form.Dispose();
        }

        [Fact]
        public void ClosingWithUnsavedChanges_Asks_AbbrechenStays_JaSaves_NeinDrops()
        {
            string folder = Harness.NewDataFolder();
            Form1 form = Harness.Start();
            Harness.AddLesson(form, "Farben", "rot=hong2");
            string[] listed = null;
            // Close is the trigger, so the SaveFiles window it opens is driven here; Abbrechen
            // must keep the form alive.
            Harness.Modal<SaveFiles>(() => form.Close(), save =>
            {
                listed = Harness.Get<ListBox>(save, "lbChanges").Items.Cast<string>().ToArray();
                Harness.Click(save, "btnCancel");
            });
            Assert.Equal(new[] { "Farben" }, listed);
            Assert.False(form.IsDisposed);

            Harness.Modal<SaveFiles>(() => form.Close(), save => Harness.Click(save, "btnYes"));
            Assert.True(form.IsDisposed);
            Assert.Equal(new[] { "Farben.xml" }, Directory.GetFiles(folder, "*.xml").Select(Path.GetFileName));

            form = Harness.Start();
            Harness.AddLesson(form, "Tiere", "Hund=gou3");
            // Nein closes without writing, so Tiere.xml never appears beside Farben.xml.
            Harness.Modal<SaveFiles>(() => form.Close(), save => Harness.Click(save, "btnNo"));
            Assert.True(form.IsDisposed);
            Assert.Equal(new[] { "Farben.xml" }, Directory.GetFiles(folder, "*.xml").Select(Path.GetFileName));
        }

        [Fact]
        public void ALessonThatCannotBeWritten_StaysUnsavedAndIsSavedAtClosing()
        {
            string folder = Harness.NewDataFolder();
            Form1 form = Harness.Start();
            Harness.AddLesson(form, "Farben", "rot=hong2");
            // A directory at Farben.xml.tmp makes the save fail. The MessageBox title and
            // HasChanges show that the failure is reported and the changes are kept for the next
            // try.
            Directory.CreateDirectory(Path.Combine(folder, "Farben.xml.tmp"));
            Assert.Equal("Fehler beim Speichern", Harness.MessageBox(() => Global.SaveDataSet(form.dataSet1)));
            Assert.True(form.dataSet1.HasChanges());

            Directory.Delete(Path.Combine(folder, "Farben.xml.tmp"), true);
            Global.bralevoSettings.AutomaticSave = true;
            form.Close();
            // Once the blocking directory is gone, the close with AutomaticSave writes the kept
            // lesson.
            Assert.Contains("hong2", File.ReadAllText(Path.Combine(folder, "Farben.xml")));
        }

        /// <summary>Types both texts into the word fields, leaving each field as a user does.</summary>
        internal static void TypeWord(Form dialog, string lang1, string lang2)
        {
            WordEditControl edit = Harness.Get<WordEditControl>(dialog, "wordEditControl1");
            edit.Lang1Text = lang1;
            // After each property set, the private valueChanged handler is called by reflection
            // with that field's text box as sender, so the control handles each field as it would
            // after a user's edit.
            Harness.Call(edit, "valueChanged", Harness.Get<TextBox>(edit, "lang1TextBox"), EventArgs.Empty);
            edit.Lang2Text = lang2;
            Harness.Call(edit, "valueChanged", Harness.Get<TextBox>(edit, "lang2TextBox"), EventArgs.Empty);
        }
    }
}
