/*
 * Drives the main form's startup, toolbar, settings and dictionary the way a user would, finding
 * controls by name through Harness and checking the text they show or the data left behind. Each
 * test first makes a fresh data folder, then starts the form, and disposes the form at the end
 * unless quitting has already done so. Two helpers write a two-entry dictionary whose lines hold a
 * traditional form, a simplified form, bracketed pinyin and slash-separated meanings. A third
 * helper runs one dictionary search and returns the row count.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace nordeRen.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void Start_OpensTheRoundPanelWithOneBox()
        {
            Harness.NewDataFolder();
            Form1 form = Harness.Start();

            Assert.Equal("nordeRen", form.Text);
            Assert.Equal("Fragerunde starten", Harness.Get<Label>(form, "lblHeadLine").Text);
            TreeView tree = Harness.Get<TreeView>(form, "tvBoxes");
            Assert.Single(tree.Nodes);
            Assert.Equal("Fach 1", tree.Nodes[0].Text);
            // With only two languages there are two combinations, one per direction; the settings
            // test shows six once a third language is switched on, one per ordered pair of three
            // languages (3 × 2).
            Assert.Equal(4, Harness.Get<FlowLayoutPanel>(form, "pFilters").Controls.Count);
            Assert.Equal(2, Harness.Get<FlowLayoutPanel>(form, "pLanguageModes").Controls.Count);
            form.Dispose();
        }

        [Fact]
        public void Info_ShowsNameAndVersion()
        {
            Harness.NewDataFolder();
            Form1 form = Harness.Start();
            // Starts empty, so the StartsWith check fails if the handler never ran.
            string text = "";
            Harness.Modal<About>(() => Harness.Toolbar(form, "toolStripButtonAbout"),
                about => text = Harness.Get<Label>(about, "lblProductName").Text + " " + Harness.Get<Label>(about, "lblVersion").Text);
            // StartsWith allows the version label to carry more after "1.0".
            Assert.StartsWith("nordeRen Version 1.0", text);
            form.Dispose();
        }

        [Fact]
        public void Beenden_EndsTheProgram()
        {
            Harness.NewDataFolder();
            Form1 form = Harness.Start();
            Harness.Toolbar(form, "toolStripButtonQuit");
            // Quitting disposes the form itself, so this test ends without a Dispose call.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Projektoptionen_OkSavesTheSettingsForTheNextStart()
        {
            string folder = Harness.NewDataFolder();
            Form1 form = Harness.Start();
            Harness.Modal<ProjectSettings>(() => Harness.Toolbar(form, "toolStripButtonSettings"), settings =>
            {
                Harness.Get<TextBox>(settings, "tbLang1").Text = "Englisch";
                Harness.Get<NumericUpDown>(settings, "tbFontSize").Value = 20;
                Harness.Get<CheckBox>(settings, "cbUseAdditionalLang").Checked = true;
                Harness.Click(settings, "btnOK");
            });
            // The six combinations appear as soon as OK is clicked, before any restart.
            Assert.Equal(6, Harness.Get<FlowLayoutPanel>(form, "pLanguageModes").Controls.Count);
            form.Dispose();

            // No new data folder is made here, so this second start reads the settings file the
            // first form wrote.
            form = Harness.Start();
            Assert.True(File.Exists(Path.Combine(folder, "nordeRen.settings")));
            Assert.Equal("Englisch", Global.bralevoSettings.Lang1);
            Assert.Equal(20, Harness.Get<TextBox>(form, "lblAskFor").Font.Size);
            // The first combination pairs the renamed first language with the second, showing the
            // new name reached the mode labels.
            Assert.Equal("Englisch - Chinesisch", Harness.Get<FlowLayoutPanel>(form, "pLanguageModes").Controls[0].Text);
            Assert.Equal(6, Harness.Get<FlowLayoutPanel>(form, "pLanguageModes").Controls.Count);
            form.Dispose();
        }

        [Fact]
        public void Woerterbuch_SearchesEachLanguageAndSaysWhenNothingIsFound()
        {
            string folder = Harness.NewDataFolder();
            Form1 form = Harness.Start();
            // The path is set after the form has started and before the dictionary window opens,
            // so the window loads this file.
            Global.bralevoSettings.DictionaryPath = WriteDictionary(folder);
            Harness.Toolbar(form, "toolStripButtonDict");
            Dict dict = Harness.Get<Dict>(form, "dictWindow");
            // Searches only work once btnGo is enabled, so the helper waits for that.
            WaitForDictionary(dict);

            Assert.Equal(1, Search(dict, "rbLang1", "danke"));
            // Cell 1 holds the simplified form of the entry found by its meaning "danke".
            Assert.Equal("谢谢", Harness.Get<DataGridView>(dict, "dgvResults").Rows[0].Cells[1].Value);
            Assert.Equal(1, Search(dict, "rbLang2", "你好"));
            // Both meanings of the entry show in cell 0, joined by "/".
            Assert.Equal("Hallo/Guten Tag", Harness.Get<DataGridView>(dict, "dgvResults").Rows[0].Cells[0].Value);
            Harness.Get<CheckBox>(dict, "cbExactMatch").Checked = true;
            // With exact match on, "Hallo" finds nothing, though the entry's first-language cell
            // reads "Hallo/Guten Tag".
            Assert.Equal(0, Search(dict, "rbLang1", "Hallo"));
            Assert.Equal(1, Harness.Get<int>(dict, "status"));   // "Keine passenden Einträge gefunden."
            dict.ForceClose = true;
            form.Dispose();
        }

        [Fact]
        public void F3InAWordField_FillsTheOtherFieldsOfTheWordFromTheDictionary()
        {
            string folder = Harness.NewDataFolder();
            Form1 form = Harness.Start();
            Global.bralevoSettings.DictionaryPath = WriteDictionary(folder);
            Global.bralevoSettings.AutomaticSave = true;
            // F3 is pressed in the lesson dialog rather than the Dict window, so the dictionary is
            // loaded here through Global.
            Global.LoadDictAsync(null);
            // Words are given as "first=second"; "Guten=" leaves the second language empty for F3
            // to fill.
            DataDefinition.LessionsRow gruesse = Harness.AddLesson(form, "Grüße", "Guten=", "danke=xie4");
            Harness.Modal<Lession>(() => Harness.Toolbar(form, "toolStripButtonLession"), lession =>
            {
                WordEditControl edit = Harness.Get<WordEditControl>(lession, "wordEditControl1");
                TextBox lang1 = Harness.Get<TextBox>(edit, "lang1TextBox");
                lang1.Focus();
                // Calls the KeyUp handler directly with F3, as if the key were released in the
                // focused first-language box.
                Harness.Call(edit, "langTextBox_KeyUp", lang1, new KeyEventArgs(Keys.F3));
                DataGridView grid = Harness.Get<DataGridView>(lession, "dgvWords");
                grid.Focus();
                // Moving the current cell to the second row leaves the first row before the dialog
                // closes.
                grid.CurrentCell = grid.Rows[1].Cells[0];
            });
            DataDefinition.WordsRow guten = gruesse.GetWordsRows()[0];
            // "Guten" matches the meaning "Hallo/Guten Tag", so the second field gets the
            // simplified form 你好 and the third the bracketed pinyin without its brackets.
            Assert.Equal(new object[] { "Guten", "你好", "ni3 hao3" }, new[] { guten["Lang1"], guten["Lang2"], guten["Lang3"] });
            form.Dispose();
        }

        private static string WriteDictionary(string folder)
        {
            string path = Path.Combine(folder, "test.u8");
            // The line starting with "#" is a header, and the two entries follow it.
            File.WriteAllText(path, "# Wörterbuch\n你好 你好 [ni3 hao3] /Hallo/Guten Tag/\n謝謝 谢谢 [xie4 xie5] /danke/\n");
            return path;
        }

        private static void WaitForDictionary(Dict dict)
        {
            // At most 200 rounds of 20 ms, about four seconds; if btnGo is still disabled, the
            // loop just ends and the searches that follow fail.
            for (int i = 0; i < 200 && !Harness.Get<Button>(dict, "btnGo").Enabled; i++)
            {
                // DoEvents lets the UI thread handle pending messages while the test thread waits.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private static int Search(Dict dict, string language, string text)
        {
            Harness.Get<RadioButton>(dict, language).Checked = true;
            Harness.Get<TextBox>(dict, "tbSearchFor").Text = text;
            Harness.Click(dict, "btnGo");
            // The count is read right after the click, so the search has finished by the time
            // Click returns.
            return Harness.Get<DataGridView>(dict, "dgvResults").Rows.Count;
        }
    }
}
