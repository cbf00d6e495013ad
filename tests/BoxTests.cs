/*
 * Tests the Lernkartei boxes through the user interface and the data rows: the Boxes dialog with
 * OK and Abbrechen, an exam round that moves words between boxes, the last-box rule of
 * MoveIntoNextBox, and the overdue-box list. Each test starts on a fresh folder from
 * Harness.NewDataFolder, where the assertions expect exactly one box, "Fach 1". A restart is a
 * second Harness.Start on the same folder. AutomaticSave is set before Close so the data is saved
 * without the SaveFiles prompt, which no Modal handler would answer here.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace nordeRen.Tests
{
    public class BoxTests
    {
        [Fact]
        public void BoxesDialog_AddsRenamesOrdersSetsAndDeletesBoxes_AbbrechenUndoes()
        {
            Harness.NewDataFolder();
            Form1 form = Harness.Start();
            Harness.Modal<Boxes>(() => Harness.Toolbar(form, "toolStripButtonBoxes"), boxes =>
            {
                // Two new boxes join "Fach 1". The name and numbers then go to the selected new
                // box, and btnUp lifts it to index 1. That leaves the other new box at index 2,
                // where btnDelete removes it, giving the order asserted below.
                Harness.Click(boxes, "btnNew");
                Harness.Click(boxes, "btnNew");
                Harness.Get<TextBox>(boxes, "tbName").Text = "Fach 3";
                // The numbers are only typed, not confirmed, so the MaxCount 5 and Days 2
                // assertion checks that OK takes text still in the edit box.
                Harness.TypeNumber(boxes, "nudMaxCount", "5");
                Harness.TypeNumber(boxes, "nudDays", "2");
                Harness.Click(boxes, "btnUp");
                Harness.Get<ListBox>(boxes, "lbBoxes").SelectedIndex = 2;
                Harness.Click(boxes, "btnDelete");
                Harness.Click(boxes, "btnOK");
            });
            Assert.Equal(new[] { "Fach 1", "Fach 3" }, Harness.Get<TreeView>(form, "tvBoxes").Nodes.Cast<TreeNode>().Select(n => n.Text));
            DataDefinition.BoxesRow fach3 = form.dataSet1.Boxes.Single(b => b.Name == "Fach 3");
            Assert.Equal(new[] { 5, 2 }, new[] { fach3.MaxCount, fach3.Days });

            Global.bralevoSettings.AutomaticSave = true;
            Harness.Modal<Boxes>(() => Harness.Toolbar(form, "toolStripButtonBoxes"), boxes =>
            {
                Harness.Click(boxes, "btnNew");
                // Abbrechen must undo the box just added, so the count stays at the two boxes left
                // by the first dialog.
                Harness.Click(boxes, "btnCancel");
            });
            Assert.Equal(2, form.dataSet1.Boxes.Rows.Count);
            Assert.Equal(12, form.dataSet1.LanguageModes.Rows.Count);
            form.Dispose();
        }

        [Fact]
        public void ExamRound_MovesARightWordOnAndAWrongWordBack_AndSoItIsAfterARestart()
        {
            Harness.NewDataFolder();
            Form1 form = Harness.Start();
            DataDefinition.LessionsRow lession = Harness.AddLesson(form, "Zahlen", "eins=yi1", "zwei=er4");
            // A second box gives the right word somewhere to move. MoveIntoFirstBox sorts by
            // DisplayNo, so both words land in "Fach 1".
            form.dataSet1.Boxes.AddBoxesRow(form.dataSet1.Boxes.NewBoxesRow());
            foreach (DataDefinition.WordsRow word in lession.GetWordsRows())
                word.MoveIntoFirstBox(12);
            Harness.Call(form, "ShowBoxes");
            TreeView tree = Harness.Get<TreeView>(form, "tvBoxes");
            Assert.Equal("Deutsch - Chinesisch (2)", tree.Nodes[0].Nodes["12"].Text);

            Harness.Get<RadioButton>(form, "rbBoxes").Checked = true;
            Harness.Get<CheckBox>(form, "cbExamMode").Checked = true;
            tree.Nodes[0].Nodes["12"].Checked = true;
            Harness.Click(form, "btnStart");
            Assert.Equal("Es wird das Fach 'Fach 1' abgefragt.", Harness.Get<Label>(form, "lblSubHeadline").Text);
            // yi1 matches the stored answer and er2 does not, since er4 is stored. MoveIntoNextBox
            // takes eins from index 0 to min(1, 1) = 1, while zwei goes back to "Fach 1", so each
            // box holds one word.
            Round.Answer(form, "yi1");
            Harness.Click(form, "btnOK");
            Round.Answer(form, "er2");
            Harness.Click(form, "btnOK");

            Assert.Equal("Geschafft. Die Runde ist vorbei!", Harness.Get<Label>(form, "lblHeadLine").Text);
            Assert.Equal(new[] { "Deutsch - Chinesisch (1)", "Deutsch - Chinesisch (1)" },
                tree.Nodes.Cast<TreeNode>().Select(n => n.Nodes["12"].Text));
            Global.bralevoSettings.AutomaticSave = true;
            form.Close();

            form = Harness.Start();
            DataDefinition.WordsRow[] words = form.dataSet1.Lessions.Single().GetWordsRows();
            // GetWordModesRow finds the reloaded mode-12 rows instead of creating new ones, so the
            // box names come from the saved data in word order: eins, then zwei.
            Assert.Equal(new[] { "Neues Fach", "Fach 1" }, words.Select(w => w.GetWordModesRow(12).BoxesRow.Name));
            Assert.Equal(new[] { "Deutsch - Chinesisch (1)", "Deutsch - Chinesisch (1)" },
                Harness.Get<TreeView>(form, "tvBoxes").Nodes.Cast<TreeNode>().Select(n => n.Nodes["12"].Text));
            form.Dispose();
        }

        [Fact]
        public void WordsInTheLastBox_StayThere()
        {
            Harness.NewDataFolder();
            Form1 form = Harness.Start();
            DataDefinition.WordsRow word = Harness.AddLesson(form, "Zahlen", "eins=yi1").GetWordsRows()[0];
            // With only "Fach 1", the first call creates the mode row with a null BoxID. That
            // gives index -1 and min(0, 0) = 0. The second call has index 0, and min(1, 0) = 0
            // again.
            word.MoveIntoNextBox(21);
            Assert.Equal("Fach 1", word.GetWordModesRow(21).BoxesRow.Name);
            word.MoveIntoNextBox(21);
            Assert.Equal("Fach 1", word.GetWordModesRow(21).BoxesRow.Name);
            form.Dispose();
        }

        [Fact]
        public void FaelligeFaecher_ListsABoxOverItsMaximum()
        {
            Harness.NewDataFolder();
            Form1 form = Harness.Start();
            Global.bralevoSettings.AutomaticSave = true;
            // A MaxCount of 1 with two words put into boxes by btnIntoBoxes exceeds the maximum
            // for both language combinations, so each combination gets its own line.
            form.dataSet1.Boxes.Single().MaxCount = 1;
            Harness.AddLesson(form, "Zahlen", "eins=yi1", "zwei=er4");
            Harness.Modal<Lession>(() => Harness.Toolbar(form, "toolStripButtonLession"), lession => Harness.Click(lession, "btnIntoBoxes"));

            Assert.Equal(new[] { "- Anzahl überschritten: Fach 1 - Deutsch - Chinesisch", "- Anzahl überschritten: Fach 1 - Chinesisch - Deutsch" },
                Harness.Get<FlowLayoutPanel>(form, "pOverdueBoxes").Controls.Cast<Control>().Select(c => c.Text));
            form.Dispose();
        }
    }
}
