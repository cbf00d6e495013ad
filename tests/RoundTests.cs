/*
 * Plays question rounds on the main form and checks what they show and record, plus direct checks
 * of FilterControl, Pinyin and Mode. The Round helper selects a lesson and ticks language
 * combinations, types an answer and clicks OK, reads the shown question and result, and formats a
 * word's per-mode statistics. A combination is a two-digit number: the first digit names the asked
 * language and the second the answered one, so 12 asks the first language and expects the second.
 * The round tests cover counting right and wrong answers, skipping, cancelling, the start checks,
 * quick edit and filters.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace nordeRen.Tests
{
    public class RoundTests
    {
        [Fact]
        public void LessonRound_AsksEachWordOnce_CountsRightAndWrong_AndEnds()
        {
            Harness.NewDataFolder();
            Form1 form = Harness.Start();
            // With Pinyin2 on, the correct answer for zwei is shown as "èr" rather than "er4".
            Global.bralevoSettings.Pinyin2 = true;
            DataDefinition.LessionsRow lession = Harness.AddLesson(form, "Zahlen", "eins=yi1", "zwei=er4", "drei=san1");
            Round.Choose(form, lession, 12);
            Harness.Click(form, "btnStart");
            Assert.Equal("Lektionen abfragen.", Harness.Get<Label>(form, "lblHeadLine").Text);

            Assert.Equal("eins", Round.Asked(form));
            Round.Answer(form, "yi1");
            Assert.Equal("Richtig. Sehr gut!", Round.Result(form));
            Harness.Click(form, "btnOK");

            Assert.Equal("zwei", Round.Asked(form));
            // "er2" has the wrong tone number, so it counts as wrong.
            Round.Answer(form, "er2");
            Assert.Equal("Falsch! Richtige Antwort: èr", Round.Result(form));
            Harness.Click(form, "btnOK");

            Assert.Equal("drei", Round.Asked(form));
            // "san" lacks a tone number; both counters still read 1 after this answer, so it has
            // not yet been scored either way.
            Round.Answer(form, "san");
            Assert.Equal("1", Harness.Get<ToolStripStatusLabel>(form, "statusCorrect").Text);
            Assert.Equal("1", Harness.Get<ToolStripStatusLabel>(form, "statusWrong").Text);
            // Accepting the answer anyway scores drei as right, as its statistics below show.
            Harness.Call(form, "btnOkAnyway_LinkClicked", null, null);

            Assert.Equal("Geschafft. Die Runde ist vorbei!", Harness.Get<Label>(form, "lblHeadLine").Text);
            // In order eins, zwei, drei: right once, wrong once, right once.
            Assert.Equal(new[] { "1 1 0", "0 0 1", "1 1 0" }, lession.GetWordsRows().Select(w => Round.Stats(w.GetWordModesRow(12))));
            // LastTime is filled in once the round has finished.
            Assert.False(lession.IsNull("LastTime"));
            form.Dispose();
        }

        [Fact]
        public void Ueberspringen_PutsTheWordBack_AndRundeAbbrechenEndsEarly()
        {
            Harness.NewDataFolder();
            Form1 form = Harness.Start();
            DataDefinition.LessionsRow lession = Harness.AddLesson(form, "Zahlen", "eins=yi1", "zwei=er4");
            // Mode 21 is the reverse direction: it shows the second language (yi1) and expects the
            // first.
            Round.Choose(form, lession, 21);
            Harness.Click(form, "btnStart");

            Assert.Equal("yi1", Round.Asked(form));
            // After the skip, the next word comes first and the skipped one is asked again later.
            Harness.Call(form, "btnSkip_LinkClicked", null, null);
            Assert.Equal("er4", Round.Asked(form));
            Round.Answer(form, "zwei");
            Harness.Click(form, "btnOK");
            Assert.Equal("yi1", Round.Asked(form));
            // The skipped word adds nothing to the total, so the counter ends at "2 / 2" rather
            // than "3 / 3".
            Assert.Equal("2 / 2", Harness.Get<Label>(form, "lblCount").Text);

            Harness.Call(form, "llCancelRound_LinkClicked", null, null);
            Assert.Equal("Runde abgebrochen.", Harness.Get<Label>(form, "lblHeadLine").Text);
            // A skip records nothing, and a cancelled round writes no result for eins.
            Assert.Equal("0 0 0", Round.Stats(lession.GetWordsRows()[0].GetWordModesRow(21)));
            form.Dispose();
        }

        [Fact]
        public void Starten_WithoutCombinationOrLesson_ShowsWhyAndStartsNothing()
        {
            Harness.NewDataFolder();
            Form1 form = Harness.Start();
            DataDefinition.LessionsRow lession = Harness.AddLesson(form, "Zahlen", "eins=yi1");
            // No modes are given, so every combination is left unticked.
            Round.Choose(form, lession);
            Assert.Equal("Sprachkombination wählen", Harness.MessageBox(() => Harness.Click(form, "btnStart")));

            // A null lesson clears the selection while combination 12 stays ticked.
            Round.Choose(form, null, 12);
            Assert.Equal("Keine Vokabeln für Fragerunde", Harness.MessageBox(() => Harness.Click(form, "btnStart")));
            // The headline is unchanged, so neither refused start began a round.
            Assert.Equal("Fragerunde starten", Harness.Get<Label>(form, "lblHeadLine").Text);
            form.Dispose();
        }

        [Fact]
        public void Schnellbearbeitung_ChangesTheWordBeingAsked()
        {
            Harness.NewDataFolder();
            Form1 form = Harness.Start();
            Global.bralevoSettings.AutomaticSave = true;
            DataDefinition.LessionsRow lession = Harness.AddLesson(form, "Zahlen", "eins=yi");
            Round.Choose(form, lession, 12);
            Harness.Click(form, "btnStart");

            // The quick edit changes the word while it is being asked, and the answer that follows
            // is checked against the new text.
            Harness.Modal<QuickEdit>(() => Harness.Call(form, "btnQuickEdit_LinkClicked", null, null), edit =>
            {
                Harness.Get<WordEditControl>(edit, "wordEditControl1").Lang2Text = "yi1";
                Harness.Click(edit, "btnOK");
            });
            Round.Answer(form, "yi1");
            Assert.Equal("Richtig. Sehr gut!", Round.Result(form));
            Assert.Equal("yi1", lession.GetWordsRows()[0]["Lang2"]);

            Harness.Modal<QuickEdit>(() => Harness.Call(form, "btnQuickEdit_LinkClicked", null, null), edit =>
            {
                Harness.Get<WordEditControl>(edit, "wordEditControl1").Lang2Text = "yi2";
                Harness.Click(edit, "btnCancel");
            });
            // Cancel drops the edit, so the stored word keeps "yi1".
            Assert.Equal("yi1", lession.GetWordsRows()[0]["Lang2"]);
            form.Dispose();
        }

        [Fact]
        public void AFilterThatIsOn_NarrowsTheRound()
        {
            Harness.NewDataFolder();
            Form1 form = Harness.Start();
            DataDefinition.LessionsRow lession = Harness.AddLesson(form, "Zahlen", "eins=yi1", "zwei=er4", "drei=san1");
            // Gives eins one wrong answer in mode 12, so it has been asked once.
            lession.GetWordsRows()[0].GetWordModesRow(12).wrongTotal = 1;
            // The second filter in the panel is used.
            FilterControl abgefragt = (FilterControl)Harness.Get<FlowLayoutPanel>(form, "pFilters").Controls[1];
            Harness.Get<CheckBox>(abgefragt, "cbActive").Checked = true;
            Harness.Get<ComboBox>(abgefragt, "cbCompare").SelectedItem = "=";
            Round.Choose(form, lession, 12);
            Harness.Click(form, "btnStart");

            // With this filter on and "=" against its default number, eins drops out because it
            // has already been asked once, leaving zwei and drei.
            Assert.Equal("1 / 2", Harness.Get<Label>(form, "lblCount").Text);
            Assert.Equal("zwei", Round.Asked(form));
            form.Dispose();
        }

        [Fact]
        public void FilterComparisons_LetThroughWhatMeetsTheNumber()
        {
            FilterControl filter = new FilterControl("Abgefragt", "", FilterMode.timesTested);
            Harness.TypeNumber(filter, "nValue", "2");
            ComboBox compare = Harness.Get<ComboBox>(filter, "cbCompare");
            compare.SelectedItem = ">=";
            // With ">=" and 2, the counts 1, 2 and 3 give false, true and true.
            Assert.Equal(new[] { false, true, true }, new[] { 1, 2, 3 }.Select(filter.Matches));
            compare.SelectedItem = "<=";
            Assert.Equal(new[] { true, true, false }, new[] { 1, 2, 3 }.Select(filter.Matches));
            compare.SelectedItem = "=";
            Assert.Equal(new[] { false, true, false }, new[] { 1, 2, 3 }.Select(filter.Matches));
        }

        [Fact]
        public void Pinyin_PutsTheToneMarkOnTheRightVowel()
        {
            // The mark goes on a or e, on the o of "ou", and otherwise on the last vowel (liu2
            // becomes liú); tone 5 is left unmarked.
            Assert.Equal("nǐ hǎo xiè gǒu liú ma", Pinyin.ReplaceWithTones("ni3 hao3 xie4 gou3 liu2 ma5"));
            // "ü", "v" and "u:" all become ü, and the capital letter keeps its case.
            Assert.Equal("lǜ lǜ lǜ Lǚ", Pinyin.ReplaceWithTones("lü4 lv4 lu:4 Lv3"));
        }

        [Fact]
        public void Mode_NamesTheAskedTheAnsweredAndTheHelpingLanguage()
        {
            Assert.Equal(new[] { "Lang1", "Lang2", "Lang3" }, new[] { new Mode(12).QuestionString, new Mode(12).AnswerString, new Mode(12).HelpString });
            // Mode 31 asks Lang3, expects Lang1, and the remaining Lang2 becomes the help
            // language.
            Assert.Equal(new[] { "Lang3", "Lang1", "Lang2" }, new[] { new Mode(31).QuestionString, new Mode(31).AnswerString, new Mode(31).HelpString });
        }
    }

    /// <summary>What a user does and reads in a round.</summary>
    static class Round
    {
        /// <summary>Selects the lesson (none for null) and ticks the given language combinations.</summary>
        internal static void Choose(Form1 form, DataDefinition.LessionsRow lession, params int[] modes)
        {
            ListBox lessions = Harness.Get<ListBox>(form, "lbLessions");
            // Clearing first means an earlier selection never survives, and a null lesson matches
            // no item, so nothing is selected.
            lessions.ClearSelected();
            for (int i = 0; i < lessions.Items.Count; i++)
            {
                // The list items are DataRowView objects, so the underlying row is compared with
                // the given lesson by reference.
                if (((DataRowView)lessions.Items[i]).Row == lession)
                    lessions.SetSelected(i, true);
            }
            // Every combination box is set, which also unticks any that are not listed; each box's
            // Tag holds its mode number as an int.
            foreach (CheckBox mode in Harness.Get<FlowLayoutPanel>(form, "pLanguageModes").Controls)
                mode.Checked = modes.Contains((int)mode.Tag);
        }

        internal static string Asked(Form1 form)
        {
            return Harness.Get<TextBox>(form, "lblAskFor").Text;
        }

        internal static void Answer(Form1 form, string text)
        {
            Harness.Get<TextBox>(form, "tbAnswer").Text = text;
            Harness.Click(form, "btnOK");
        }

        internal static string Result(Form1 form)
        {
            return Harness.Get<TextBox>(form, "lblCorrect").Text;
        }

        /// <summary>"correctInARow correctTotal wrongTotal"</summary>
        internal static string Stats(DataDefinition.WordModesRow r)
        {
            // A word answered wrong once reads "0 0 1".
            return r.correctInARow + " " + r.correctTotal + " " + r.wrongTotal;
        }
    }
}
