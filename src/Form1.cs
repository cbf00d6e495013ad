/*
 * Runs the main vocabulary quiz window: it builds the round setup panel, gathers the words to ask
 * from the selected lessons or the checked box tree nodes, and then asks one word at a time until
 * the list is empty. StartRound fills currentWords. Each answer goes through CheckInput and then
 * NextWord, which updates the word's statistics and removes the word from the list. StopRound
 * clears the list and swaps the setup panel back in. The shared state is currentWords,
 * currentWordIndex, actionForCurrentWord and the lblAnswerField.Tag flag. Saving goes through
 * RequestSave before editing dialogs open and before closing, and a thread-pool timer drives the
 * uptime shown in the status bar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using nordeRen.Properties;

namespace nordeRen
{
    public partial class Form1 : Form
    {
        public delegate void InvokeDelegate();
        /// <summary>
        /// Dictionary window that is reused across clicks. It is set back to null only when project
        /// settings are opened.
        /// </summary>
        Dict dictWindow;
        /// <summary>
        /// Words still to be asked in the running round. Null means no round is running, and
        /// several handlers test for that.
        /// </summary>
        List<bralevoWordsRow> currentWords;
        List<Mode> currentModes;
        /// <summary>
        /// Number of words at round start. RefreshCounter subtracts the remaining count from it.
        /// </summary>
        int currentWordsCount = 0;
        /// <summary>
        /// Index of the word on screen within currentWords. -1 means no word has been shown yet in
        /// this round.
        /// </summary>
        int currentWordIndex = -1;
        /// <summary>
        /// Spacing used to place the options panel, size the main flow panel and size the language
        /// mode check boxes.
        /// </summary>
        int ControlPadding = 6;
        bool isBoxesMode = false;
        WordAction actionForCurrentWord;
        /// <summary>
        /// Time shown in the status bar. It grows by 3 seconds per timer tick, matching the timer
        /// period.
        /// </summary>
        TimeSpan uptime = new TimeSpan();
        System.Threading.Timer tmr;

        public Form1()
        {
            // The fixed layout must exist first, because every later step repositions or recolours
            // designer controls.
            this.InitializeComponent();
            // Mono sortiert eine BindingSource erst, wenn ihre Initialisierung abgeschlossen ist.
            this.lessionsBindingSource.Sort = "Name";
            // Boxes sort by DisplayNo and use ID to break ties between boxes with the same
            // DisplayNo.
            this.boxesBindingSource.Sort = "DisplayNo,ID";
            // Mono meldet Klicks im Überlaufmenü nur dem Menü, nicht toolStrip1
            if (Type.GetType("Mono.Runtime") != null)
                this.toolStrip1.OverflowButton.DropDown.ItemClicked += new ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // Per-user folder under the roaming application data folder. Settings and data are
            // read from it.
            Global.WorkingPath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "nordeRen");

            this.InitControlPositions();

            // Settings must be loaded before LoadSettings, because LoadSettings reads font size
            // and language options from them.
            Global.bralevoSettings.LoadSettingsFromFile(Global.WorkingPath);
            this.LoadSettings();
            this.label2.ForeColor = Global.colorTable.HeaderLabelTextColor;

            // The language mode controls and the box tree take over the places of the overdue list
            // and the lesson list. ChangeModus shows only one of each pair, so they can share the
            // same area.
            this.lineLanguageModes.Location = lineOverdueBoxes.Location;
            this.pLanguageModes.Location = pOverdueBoxes.Location;
            this.tvBoxes.Location = this.lbLessions.Location;
            this.lineLanguageModes.Size = lineOverdueBoxes.Size;
            this.pLanguageModes.Size = pOverdueBoxes.Size;
            this.tvBoxes.Size = this.lbLessions.Size;
            this.pOptionsExpanded.BackColor =
                this.panel2.BackColor = Global.colorTable.ToolStripGradientBegin;
            this.mainFlowPanel.BackColor =
                 Global.colorTable.ToolStripGradientBegin;
           // This assignment to pOptionsExpanded.BackColor comes later than the one above, so this
           // colour is the one it keeps.
           this.pOptionsExpanded.BackColor =
                this.pHeadLine.BackColor =
                Global.colorTable.OverflowButtonGradientBegin;
            this.btnSkip.LinkColor = Global.colorTable.LinkLabelTextColor;
            this.btnOkAnyway.LinkColor = Global.colorTable.LinkLabelTextColor;
            this.btnQuickEdit.LinkColor = Global.colorTable.LinkLabelTextColor;
            this.llCancelRound.LinkColor = Global.colorTable.LinkLabelTextColor;

            // Each filter narrows the lesson words in RowMatch. The FilterMode passed here chooses
            // which WordModes statistic is tested.
            this.AddFilterControl(new FilterControl("Hintereinander richtig", "Vokabel wurde x mal hintereinander richtig beantwortet", FilterMode.correctInARow));
            this.AddFilterControl(new FilterControl("Abgefragt", "Vokabel wurde x mal abgefragt", FilterMode.timesTested));
            this.AddFilterControl(new FilterControl("zuletzt Abgefragt (Tage)", "Vokabel wurde vor x Tagen zuletzt abgefragt", FilterMode.lastTested));
            this.AddFilterControl(new FilterControl("% der richtigen Antworten", "x% der Antworten waren korrekt", FilterMode.persentageCorrect));

            // Set which controls are visible for the initially checked radio button before any
            // data is shown.
            this.ChangeModus();
            Global.FillDataSet(dataSet1);
            this.initGeneral();
            // The first tick comes after 1000 ms and then every 3000 ms. The callback runs on a
            // thread-pool thread.
            this.tmr = new System.Threading.Timer(new System.Threading.TimerCallback(this.Go), "tick...", 1000, 3000);

            // Start at the smallest size allowed, 660 by 475.
            this.Size = this.MinimumSize;
        }

        /// <summary>
        /// Fits the filter control to the filter column and subscribes to its info event before
        /// adding it, so the column stacks the filters top-down.
        /// </summary>
        private void AddFilterControl(FilterControl c)
        {
            c.Width = pFilters.Width;
            c.ShowInfo += new EventHandler<StringEventArgs>(c_ShowInfo);
            this.pFilters.Controls.Add(c);
        }

        private void c_ShowInfo(object sender, StringEventArgs e)
        {

        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke. While the window is minimised, ticks are not
        /// counted, so the time only grows while the window is shown.
        /// </summary>
        public void InvokeMethod()
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                uptime = uptime.Add(new TimeSpan(0, 0, 3));
                this.statusOnlineTime.Text = uptime.ToString();
            }
        }

        /// <summary>
        /// Timer callback on a pool thread. It must not touch controls directly, so it queues
        /// InvokeMethod onto the UI thread. Any exception from BeginInvoke, such as one before the
        /// window handle exists, is dropped.
        /// </summary>
        void Go(object state)
        {
            try
            {
                this.BeginInvoke(new InvokeDelegate(this.InvokeMethod));
            }
            catch { }
            Console.WriteLine("hello!");
            return;
        }

        /// <summary>
        /// Refreshes the three views that depend on data: help visibility, the overdue box list and
        /// the box tree. It is called after lessons have been edited.
        /// </summary>
        private void initGeneral()
        {
            this.ShowHelp();
            this.ShowOvertimeBoxes();
            this.ShowBoxes();
        }

        /// <summary>
        /// Enter and OK share one two-step cycle. A null Tag means the current answer has not been
        /// checked yet, so the first press checks it and the second press moves on.
        /// </summary>
        private void Proceed()
        {
            if (lblAnswerField.Tag != null)
            {
                NextWord();
            }
            else
            {
                CheckInput();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Proceed();
        }

        /// <summary>
        /// Paints the panel and the three read-only text boxes in one colour so they look like one
        /// surface.
        /// </summary>
        private void setColor(Color c)
        {
            pMain.BackColor = c;
            lblAskFor.BackColor = c;
            lblHelp.BackColor = c;
            lblCorrect.BackColor = c;
        }

        /// <summary>
        /// Returns early when no round has words, so pressing Enter outside a round does nothing.
        /// </summary>
        private void CheckInput()
        {
            if (currentWords == null || currentWords.Count == 0)
            {
                return;
            }
            // Marks the answer as checked. Proceed then calls NextWord on the next press, and
            // NextWord clears the mark.
            lblAnswerField.Tag = true;

            DataDefinition.WordsRow wordRow = currentWords[this.currentWordIndex].WordsRow;
            Mode currentMode = currentWords[this.currentWordIndex].Mode;

            // The mode names the data column that holds the expected answer, and the row is
            // indexed with that name.
            string answer = wordRow[currentMode.AnswerString].ToString();
            string playerAnswer = tbAnswer.Text;
            // Skipping and toggling help are locked once the answer has been judged, until
            // NextWord enables them again.
            btnSkip.Enabled = false;
            cbShowHelp.Enabled = false;
            lblHelp.Visible = Global.bralevoSettings.UseAdditionalLang;
            // Without case sensitivity both sides are lowercased, so "Haus" matches "haus". There
            // is no trimming, so "Haus " still does not match.
            if (!Global.bralevoSettings.CaseSensitive)
            {
                answer = answer.ToLower();
                playerAnswer = playerAnswer.ToLower();
            }
            notificationImage.Visible = true;
            if (answer == playerAnswer)
            {
                // The result is only recorded in actionForCurrentWord here. Statistics and box
                // moves happen later in NextWord.
                notificationImage.Image = Resources.ok;
                lblCorrect.Text = "Richtig. Sehr gut!";
                actionForCurrentWord.set(false, true, currentMode.Value);
            }
            else
            {
                // Only a wrong answer can be overruled. NextWord disables the link again.
                btnOkAnyway.Enabled = true;
                notificationImage.Image = Resources.error;
                lblCorrect.Text = string.Format("Falsch! Richtige Antwort: {0}",
                    this.PinyinEncode(wordRow, currentMode.AnswerString));
                actionForCurrentWord.set(false, false, currentMode.Value);
            }
        }

        /// <summary>
        /// Box moves happen only for rounds started from the box tree with exam mode checked.
        /// Practice rounds leave boxes unchanged.
        /// </summary>
        private void MoveWordIntoNextBox(DataDefinition.WordsRow wordRow)
        {
            if (this.isBoxesMode && this.cbExamMode.Checked)
            {
                wordRow.MoveIntoNextBox(this.actionForCurrentWord.Mode);
            }
        }

        private void MoveWordIntoFirstBox(DataDefinition.WordsRow wordRow)
        {
            if (this.isBoxesMode && this.cbExamMode.Checked)
            {
                wordRow.MoveIntoFirstBox(this.actionForCurrentWord.Mode);
            }
        }

        /// <summary>
        /// Rebuilds one check box per available mode and stores the mode ID in Tag for SetMode. Two
        /// fit per row: a panel width of 279 with padding 6 gives (279 - 12) / 2 = 133 pixels each.
        /// </summary>
        private void AddLanguageModes()
        {
            this.pLanguageModes.Controls.Clear();
            CheckBox cb;
            foreach (int LanguageModeID in Global.AvailableModes)
            {
                cb = new CheckBox();
                cb.Tag = LanguageModeID;
                cb.AutoSize = false;
                cb.Width = (this.pLanguageModes.Width - (2 * ControlPadding)) / 2;
                cb.Height = 17;
                cb.Margin = new Padding(1);
                cb.Text = Global.GetModeName(LanguageModeID);
                this.pLanguageModes.Controls.Add(cb);
            }
        }

        private void ShowBoxes()
        {            
            Global.FillBoxesTreeView(this.tvBoxes, this.dataSet1);
        }

        /// <summary>
        /// New fonts change the control heights, so scaleControls must run afterwards to restack
        /// them. The mode boxes are rebuilt because the available modes may have changed with the
        /// settings.
        /// </summary>
        private void LoadSettings()
        {
            this.lblAskFor.Font = new Font(lblAskFor.Font.FontFamily,
                (float) Global.bralevoSettings.FontSize);
            this.tbAnswer.Font = new Font(tbAnswer.Font.FontFamily,
                (float) Global.bralevoSettings.FontSize);
            this.lblHelp.Font = new Font(lblHelp.Font.FontFamily,
                (float) Global.bralevoSettings.FontSize);
            this.lblCorrect.Font = new Font(lblCorrect.Font.FontFamily,
                (float) Global.bralevoSettings.FontSize);
            this.scaleControls();
            this.AddLanguageModes();
            this.cbShowHelp.Visible = Global.bralevoSettings.UseAdditionalLang;
        }

        /// <summary>
        /// Runs again once the window is visible, so the layout uses the real sizes.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            this.ResizeForm();
            this.LoadSettings();
        }

        private void tbAnswer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter acts like OK. Setting Handled stops the text box from processing the key.
            if (e.KeyChar == '\r')
            {
                this.btnOK_Click(null, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stacks the question, help, result and answer rows below the counter with a gap of 10.
        /// For example, a counter bottom of 14 and row height of 13 give tops of 34, 57, 80 and
        /// 103. The image spans from the question row to the bottom of the result row, here 93 - 34
        /// = 59, and is kept square.
        /// </summary>
        private void scaleControls()
        {
            int padding = 10;
            lblAskFor.Top = lblCount.Bottom + (2 * padding);
            lblHelp.Top = lblAskFor.Top + lblAskFor.Height + padding;
            lblCorrect.Top = lblHelp.Top + lblHelp.Height + padding;

            tbAnswer.Top = lblCorrect.Top + lblCorrect.Height + padding;
            // Centres the label and the OK button vertically on the answer box.
            lblAnswerField.Top = tbAnswer.Top + (tbAnswer.Height / 2) - (lblAnswerField.Height / 2);
            btnOK.Top = tbAnswer.Top + (tbAnswer.Height / 2) - (btnOK.Height / 2);

            pMain.Height = tbAnswer.Bottom + padding;

            notificationImage.Top = lblAskFor.Top;
            notificationImage.Height = lblCorrect.Bottom - notificationImage.Top;
            notificationImage.Width = notificationImage.Height;
            // Shrinks the square image so it does not reach into the answer box column.
            if (notificationImage.Width + notificationImage.Left > tbAnswer.Left)
            {
                notificationImage.Width = tbAnswer.Left - notificationImage.Left;
                notificationImage.Height = notificationImage.Width;
            }
            notificationImage.Left = lblAnswerField.Left;

            this.ResizeForm();
        }

        /// <summary>
        /// Called both to show the first word, when currentWordIndex is -1, and to settle the
        /// previous word and show the next one. The screen state is reset first, even when no round
        /// is running.
        /// </summary>
        private void NextWord()
        {
            lblAnswerField.Tag = null;
            setColor(this.mainFlowPanel.BackColor);
            notificationImage.Visible = false;
            cbShowHelp.Enabled = true;
            btnSkip.Enabled = true;
            btnOkAnyway.Enabled = false;
            lblHelp.Visible = Global.bralevoSettings.UseAdditionalLang;
            ShowHelp();
            tbAnswer.Text = "";
            lblCorrect.Text = "";
            if (currentWords == null)
            {
                return;
            }
            // In lesson mode at least one language mode is needed to choose a mode. Box rounds may
            // have none, because their words already carry a mode.
            if (currentModes == null || (currentModes.Count == 0 && !rbBoxes.Checked))
            {
                return;
            }
            if (currentWordIndex > -1)
            {
                DataDefinition.WordsRow wordRow = currentWords[currentWordIndex].WordsRow;

                // A skipped word goes to the end of the list without touching statistics, so it
                // comes back later and the counter does not advance.
                if (this.actionForCurrentWord.Skip)
                {
                    bralevoWordsRow kwr = currentWords[currentWordIndex];
                    this.currentWords.RemoveAt(this.currentWordIndex);
                    this.currentWords.Add(kwr);
                }
                else
                {
                    if (this.actionForCurrentWord.Correct)
                    {
                        // The status labels hold the running totals as text, and setRoundControls
                        // resets them to "0".
                        int lblCorrectValue = Convert.ToInt32(this.statusCorrect.Text) + 1;
                        this.statusCorrect.Text = lblCorrectValue.ToString();
                        // Statistics are kept per word and per mode. A correct answer extends the
                        // run, and a wrong one resets correctInARow to 0.
                        wordRow.GetWordModesRow(this.actionForCurrentWord.Mode).correctInARow += 1;
                        wordRow.GetWordModesRow(this.actionForCurrentWord.Mode).correctTotal += 1;
                        this.MoveWordIntoNextBox(wordRow);
                    }
                    else
                    {
                        int wrongValue = Convert.ToInt32(this.statusWrong.Text) + 1;
                        this.statusWrong.Text = wrongValue.ToString();
                        wordRow.GetWordModesRow(this.actionForCurrentWord.Mode).correctInARow = 0;
                        wordRow.GetWordModesRow(this.actionForCurrentWord.Mode).wrongTotal += 1;
                        this.MoveWordIntoFirstBox(wordRow);
                    }
                    wordRow.GetWordModesRow(this.actionForCurrentWord.Mode).LastTime = DateTime.Now;
                    // A judged word leaves the list for good, which shrinks Count and moves the
                    // counter forward.
                    this.currentWords.RemoveAt(currentWordIndex);
                }
            }
            // The round finishes normally when the last word has been judged, so the completion
            // path of StopRound runs.
            if (this.currentWords.Count == 0)
            {
                this.StopRound(false);
                return;
            }
            this.RefreshCounter();
            if (Global.bralevoSettings.AskRandom == false)
            {
                this.currentWordIndex = 0;
            }
            else
            {
                // A new Random is created on every call, and Next(0, n) returns an index from 0 to
                // n - 1.
                Random rndWord = new Random();
                this.currentWordIndex = rndWord.Next(0, this.currentWords.Count);
            }
            // A word with ModeValue 0 has no mode yet, so it gets one picked at random from the
            // checked modes and keeps it if it is skipped.
            if (this.currentWords[this.currentWordIndex].ModeValue == 0)
            {
                Random rndMode = new Random();
                currentWords[this.currentWordIndex].ModeValue = this.currentModes[rndMode.Next(0, this.currentModes.Count)].Value;
            }
            Mode currentMode = this.currentWords[this.currentWordIndex].Mode;            
            this.lblAskFor.Text = PinyinEncode(this.currentWords[this.currentWordIndex].WordsRow, currentMode.QuestionString);
            if (Global.bralevoSettings.UseAdditionalLang)
            {
                this.lblHelp.Text = this.PinyinEncode(this.currentWords[this.currentWordIndex].WordsRow, currentMode.HelpString);
            }
            this.lblAnswerField.Text = string.Format("{0}:", Global.bralevoSettings[currentMode.AnswerString]);
            // Switches the keyboard to match the language of the expected answer before focus goes
            // to the input.
            Global.ChangeKeyboardLayout(currentMode.AnswerString);
            this.tbAnswer.Focus();
        }

        /// <summary>
        /// Text goes through Pinyin.ReplaceWithTones only for Lang1, Lang2 or Lang3 when the
        /// matching setting is on. Any other column name is returned as plain text.
        /// </summary>
        private string PinyinEncode(DataDefinition.WordsRow wordRow, string lang)
        {
            if ((lang == "Lang1" && Global.bralevoSettings.Pinyin1) ||
                (lang == "Lang2" && Global.bralevoSettings.Pinyin2) ||
                (lang == "Lang3" && Global.bralevoSettings.Pinyin3))
            {
                return Pinyin.ReplaceWithTones(wordRow[lang].ToString());
            }
            else
                return wordRow[lang].ToString();
        }

        /// <summary>
        /// A word mode row passes only if every active filter accepts it. Inactive filters and
        /// other controls are ignored, and no active filters means a match.
        /// </summary>
        bool RowMatch(DataDefinition.WordModesRow r)
        {
            bool match = true;
            foreach (Control ct in this.pFilters.Controls)
            {
                if (ct is FilterControl)
                {
                    FilterControl fc = (FilterControl)ct;
                    if (fc.Active)
                    {
                        switch (fc.Mode)
                        {
                            case FilterMode.correctInARow:
                                match &= fc.Matches(r.correctInARow);
                                break;
                            case FilterMode.lastTested:
                                // A word never asked counts as 0 days.
                                if (r.IsLastTimeNull())
                                {
                                    match &= fc.Matches(0);
                                }
                                else
                                {
                                    match &= fc.Matches(DateTime.Now.Subtract(r.LastTime).Days);
                                }
                                break;
                            case FilterMode.persentageCorrect:
                                // A word never asked counts as 0 percent, which also avoids
                                // dividing by zero.
                                if (r.correctTotal + r.wrongTotal == 0)
                                {
                                    match &= fc.Matches(0);
                                }
                                else
                                {
                                    // Integer division rounds down: 2 correct and 1 wrong gives
                                    // 200 / 3 = 66.
                                    match &= fc.Matches(100 * r.correctTotal / (r.correctTotal + r.wrongTotal));
                                }
                                break;
                            case FilterMode.timesTested:
                                match &= fc.Matches(r.correctTotal + r.wrongTotal);
                                break;
                        }
                    }
                }
            }
            return match;
        }

        /// <summary>
        /// Shows the 1-based position of the current word. With 10 words in total and 7 left, it
        /// shows "4 / 10".
        /// </summary>
        private void RefreshCounter()
        {
            lblCount.Text = string.Format("{0} / {1}",
                currentWordsCount - currentWords.Count + 1,
                currentWordsCount);
        }

        /// <summary>
        /// The same button starts a round when none is running and otherwise cancels the running
        /// one.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (currentWords == null)
            {
                this.StartRound();
            }
            else
            {
                this.StopRound(true);
            }
        }

        private void setRoundControls(bool setVisible)
        {
            this.statusCorrect.Visible = setVisible;
            // Both counters go back to "0" on start and on stop, so each round counts from zero.
            this.statusCorrect.Text = "0";
            this.statusWrong.Visible = setVisible;
            this.statusWrong.Text = "0";
            // Lesson and box editing are disabled while a round runs.
            this.toolStripButtonBoxes.Enabled = !setVisible;
            this.toolStripButtonLession.Enabled = !setVisible;
            this.lblHelp.Visible = setVisible && Global.bralevoSettings.UseAdditionalLang;
            this.tbAnswer.Visible = setVisible;
            this.lblAnswerField.Visible = setVisible;
            this.btnOK.Visible = setVisible;
            this.lblCount.Visible = setVisible;
        }

        private void StartRound()
        {
            // Reads the checked language modes first, because both the empty check and the lesson
            // loop use currentModes.
            this.SetMode();
            if (this.currentModes.Count == 0 && !rbBoxes.Checked)
            {
                MessageBox.Show("Bitte wählen Sie zuerst eine Sprachkombination für die Fragerunde.",
                    "Sprachkombination wählen",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }
            List<bralevoWordsRow> allWords = new List<bralevoWordsRow>();
            List<string> names = new List<string>();
            if (this.rbBoxes.Checked)
            {
                // Top-level nodes are named by box Guid and their children by mode number. A child
                // is taken when it or its box node is checked. Each box name is recorded once for
                // the headline.
                foreach (TreeNode n in this.tvBoxes.Nodes)
                {
                    DataDefinition.BoxesRow bRow = this.dataSet1.Boxes.FindByID(new Guid(n.Name));
                    foreach (TreeNode c in n.Nodes)
                    {
                        if (c.Checked || n.Checked)
                        {
                            if (names.IndexOf(bRow.Name) == -1)
                            {
                                names.Add(bRow.Name);
                            }
                            int mode = Convert.ToInt32(c.Name);
                            foreach (DataDefinition.WordsRow r in this.dataSet1.WordModes.GetWords(bRow.ID, mode))
                            {
                                allWords.Add(new bralevoWordsRow(r, mode));
                            }
                        }
                    }
                }
            }
            else
            {
                // Every selected lesson is combined with every checked mode, so a word can appear
                // once per mode. Only word modes that pass the filters are added.
                foreach (DataRowView drv in this.lbLessions.SelectedItems)
                {
                    names.Add(((DataDefinition.LessionsRow)drv.Row).Name);
                    foreach (Mode m in currentModes)
                    {
                        foreach (DataDefinition.WordsRow wordRow in ((DataDefinition.LessionsRow)drv.Row).GetWordsRows())
                        {
                            if (this.RowMatch(wordRow.GetWordModesRow(m.Value)))
                            {
                                allWords.Add(new bralevoWordsRow(wordRow, m.Value));
                            }
                        }
                    }
                }
            }

            if (allWords.Count == 0)
            {
                MessageBox.Show("Keine Vokablen für die Fragerunde gefunden.\n" +
                    "Selektieren Sie eine Lektion oder ein Fach der Lernkartei oder verändern Sie die Filtereinstellungen.", 
                    "Keine Vokabeln für Fragerunde",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            this.pHeadLine.BackColor = Global.colorTable.OverflowButtonGradientBegin;
            currentWords = allWords;
            // Set to 0 here and given its real value further down, after the headline and panels
            // have been switched.
            currentWordsCount = 0;
            // -1 tells NextWord to show a first word without judging a previous one.
            currentWordIndex = -1;

            this.isBoxesMode = this.rbBoxes.Checked;
            string subHeadlineText = "";
            this.btnOkAnyway.Visible = true;
            if (this.isBoxesMode)
            {
                // The headline names up to two boxes or lessons. More than two get a general text,
                // and zero leaves it empty.
                if (names.Count == 1)
                {
                    subHeadlineText = string.Format("Es wird das Fach '{0}' abgefragt.", names[0]);
                }
                else if (names.Count == 2)
                {
                    subHeadlineText = string.Format("Es werden die Fächer '{0}' und '{1}' abgefragt.", names[0], names[1]);
                }
                else if (names.Count > 2)
                {
                    subHeadlineText = "Es werden die ausgewählten Fächer abgefragt.";
                }
                // Toggles the setup panel off and the question panel on, along with the headlines.
                this.SwitchFilterPanel("Lernkartei abfragen.", subHeadlineText);
            }
            else
            {
                if (names.Count == 1)
                {
                    subHeadlineText = string.Format("Es wird die Lektion '{0}' abgefragt.", names[0]);
                }
                else if (names.Count == 2)
                {
                    subHeadlineText = string.Format("Es werden die Lektionen '{0}' und '{1}' abgefragt.", names[0], names[1]);
                }
                else if (names.Count > 2)
                {
                    subHeadlineText = "Es werden die ausgewählten Lektionen abgefragt.";
                }
                this.SwitchFilterPanel("Lektionen abfragen.", subHeadlineText);
            }
            this.SwitchOptions("show");
            this.currentWordsCount = this.currentWords.Count;
            this.RefreshCounter();
            this.setRoundControls(true);
            this.NextWord();
        }

        private void StopRound(bool cancel)
        {
            // Clearing the list marks that no round is running, for btnStart_Click and CheckInput.
            this.currentWords = null;
            this.SwitchOptions("hideall");
            this.btnStart.Focus();
            // A cancelled round records nothing. Only a completed round updates LastTime on the
            // asked boxes or lessons, which the overdue check reads.
            if (cancel)
            {
                this.SwitchFilterPanel("Runde abgebrochen.", "Die Runde wurde abgebrochen." +
                    " Wählen Sie die Optionen um eine neue Runde zu starten.");
                this.pHeadLine.BackColor = Color.FromArgb(250, 200, 80);
            }
            else
            {
                this.SwitchFilterPanel("Geschafft. Die Runde ist vorbei!", "Die Runde wurde abgeschlossen." +
                    " Wählen Sie die Optionen um eine neue Runde zu starten.");
                this.pHeadLine.BackColor = Color.FromArgb(172, 208, 172);
                if (this.isBoxesMode)
                {
                    foreach (TreeNode n in this.tvBoxes.Nodes)
                    {
                        DataDefinition.BoxesRow bRow = this.dataSet1.Boxes.FindByID(new Guid(n.Name));
                        foreach (TreeNode c in n.Nodes)
                        {
                            if (c.Checked || n.Checked)
                            {
                                // Uses the same box and mode tree traversal as StartRound, so
                                // exactly the nodes that were asked get the current time.
                                this.dataSet1.LanguageModes.FindByIDBoxID(Convert.ToInt32(c.Name), bRow.ID).LastTime =
                                    DateTime.Now;
                            }
                        }
                    }
                }
                else if (!this.isBoxesMode)
                {
                    foreach (DataRowView drv in this.lbLessions.SelectedItems)
                    {
                        ((DataDefinition.LessionsRow)drv.Row).LastTime = DateTime.Now;
                    }
                }
            }
            // Box contents and due states may have changed during the round, so both views are
            // rebuilt.
            this.ShowBoxes();
            this.setRoundControls(false);
            this.ShowOvertimeBoxes();
        }

        private void cbShowHelp_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowHelp();
        }

        private void ShowHelp()
        {
            // Help shows only if the user asked for it and a third language is enabled in
            // settings.
            this.lblHelp.Visible = cbShowHelp.Checked && Global.bralevoSettings.UseAdditionalLang;
        }

        /// <summary>
        /// Rebuilds the mode list only while a round runs. Otherwise StartRound reads the check
        /// boxes itself.
        /// </summary>
        private void cbMode_CheckedChanged(object sender, EventArgs e)
        {
            if (currentWords != null)
            {
                SetMode();
            }
        }

        private void SetMode()
        {
            this.currentModes = new List<Mode>();
            foreach (Control c in this.pLanguageModes.Controls)
            {
                // Each checked language mode box becomes a Mode built from the ID stored in its
                // Tag.
                if (c is CheckBox && ((CheckBox)c).Checked)
                {
                    this.currentModes.Add(new Mode((int)c.Tag));
                }
            }
        }

        /// <summary>
        /// Lists the box and mode pairs that hold words and are due. A pair is due when its word
        /// count exceeds a positive MaxCount, or else when its LastTime plus a positive Days is
        /// already past.
        /// </summary>
        private void ShowOvertimeBoxes()
        {
            this.pOverdueBoxes.SuspendLayout();
            this.pOverdueBoxes.Controls.Clear();
            foreach (DataDefinition.BoxesRow bRow in dataSet1.Boxes.Select())
            {
                foreach (DataDefinition.LanguageModesRow lmr in bRow.GetLanguageModesRows())
                {
                    if (this.dataSet1.WordModes.GetWordCount(bRow.ID, lmr.ID) != 0)
                    {
                        // A box with MaxCount 0 has no size limit.
                        if (bRow.MaxCount > 0 && dataSet1.WordModes.GetWordCount(bRow.ID, lmr.ID) > bRow.MaxCount)
                        {
                            this.AddOvertimeLabel(string.Format("- {0}: {1} - {2}", "Anzahl überschritten", bRow.Name, Global.GetModeName(lmr.ID)));
                        }
                        else if (bRow.Days > 0 && !lmr.IsLastTimeNull())
                        {
                            DateTime date = lmr.LastTime;
                            // The time of day is dropped first, so with Days 7 a box last asked on
                            // day D at 15:00 becomes due from midnight on day D + 7.
                            if (date.Date.AddDays(bRow.Days) < DateTime.Now)
                            {
                                this.AddOvertimeLabel(string.Format("- {0}: {1} - {2}", "überfällig", bRow.Name, Global.GetModeName(lmr.ID)));
                            }
                        }
                    }
                }
                this.lineOverdueBoxes.Visible = this.pOverdueBoxes.Controls.Count > 0;
            }
            this.pOverdueBoxes.ResumeLayout();
        }

        private void AddOvertimeLabel(string text)
        {
            Label l = new Label();
            l.ForeColor = Color.Red;
            l.Text = text;
            pOverdueBoxes.Controls.Add(l);
            l.AutoSize = true;
            l.Height = 13;
        }

        /// <summary>
        /// On system shutdown no dialog can be answered, so automatic saving is switched on for
        /// this one RequestSave and the old setting is restored afterwards. Cancelling the save
        /// dialog keeps the window open.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool oldAutoSave = Global.bralevoSettings.AutomaticSave;
            if (e.CloseReason == CloseReason.WindowsShutDown)
            {
                Global.bralevoSettings.AutomaticSave = true;
            }
            if (!this.RequestSave())
            {
                e.Cancel = true;
            }
            Global.bralevoSettings.AutomaticSave = oldAutoSave;
        }

        /// <summary>
        /// Both radio buttons are wired here, so this runs for the one that turns off and for the
        /// one that turns on.
        /// </summary>
        private void ModeChanged(object sender, EventArgs e)
        {
            this.ChangeModus();
        }

        /// <summary>
        /// Box mode shows the box tree, overdue list and exam option. Lesson mode shows the lesson
        /// list and language modes. The overdue heading also needs at least one entry.
        /// </summary>
        private void ChangeModus()
        {
            this.lineOverdueBoxes.Visible = pOverdueBoxes.Controls.Count > 0 && this.rbBoxes.Checked;
            this.pOverdueBoxes.Visible = this.rbBoxes.Checked;
            this.lineLanguageModes.Visible = this.rbLessions.Checked;
            this.pLanguageModes.Visible = this.rbLessions.Checked;
            this.cbExamMode.Visible = this.rbBoxes.Checked;
            this.tvBoxes.Visible = this.rbBoxes.Checked;
            this.lbLessions.Visible = this.rbLessions.Checked;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Sets the renderer for all tool strips in the application once the form has loaded.
            ToolStripManager.Renderer = new Office2007Renderer();
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == this.toolStripButtonAbout)
            {
                About a = new About();
                a.ShowDialog();
            }
            else if (e.ClickedItem == this.toolStripButtonBoxes)
            {
                // Editing dialogs open only after pending changes are saved or discarded.
                // Cancelling the save prompt aborts the action.
                if (this.RequestSave())
                {
                    Boxes b = new Boxes(this);
                    if (b.ShowDialog() == DialogResult.OK)
                    {
                        this.ShowBoxes();
                        this.ShowOvertimeBoxes();
                    }
                    b.Dispose();
                }
            }
            else if (e.ClickedItem == this.toolStripButtonLession)
            {
                if (this.RequestSave())
                {
                    Lession l = new Lession(this, null);
                    l.ShowDialog();
                    this.initGeneral();
                }
            }
            else if (e.ClickedItem == this.toolStripButtonQuit)
            {
                this.Close();
            }
            else if (e.ClickedItem == this.toolStripButtonSettings)
            {
                ProjectSettings p = new ProjectSettings();
                // Any open dictionary window is forced closed before the settings dialog opens. A
                // later click on the dictionary button creates a new one.
                if (this.dictWindow != null)
                {
                    this.dictWindow.ForceClose = true;
                    this.dictWindow.Close();
                    this.dictWindow = null;
                }                
                if (p.ShowDialog() == DialogResult.OK)
                {
                    this.LoadSettings();
                    this.ShowBoxes();                    
                }                
            }
            else if (e.ClickedItem == this.toolStripButtonDict)
            {
                if (this.dictWindow == null)
                {
                    this.dictWindow = new Dict();
                }                
                // Show is not modal, so the dictionary stays open next to the quiz and later
                // clicks only bring it to the front.
                this.dictWindow.Show();
                this.dictWindow.BringToFront();
            }
        }

        /// <summary>
        /// Returns false only when the user cancels. Yes saves the data set. Any other answer
        /// rejects all pending changes in the data set. With automatic save on, it saves without
        /// asking.
        /// </summary>
        private bool RequestSave()
        {
            SaveFiles s = new SaveFiles(this);
            if (s.hasChanges)
            {
                if (Global.bralevoSettings.AutomaticSave)
                {
                    Global.SaveDataSet(this.dataSet1);
                }
                else
                {
                    DialogResult dr = s.ShowDialog();
                    s.Dispose();
                    if (dr == DialogResult.Cancel)
                    {
                        return false;
                    }
                    else if (dr == DialogResult.Yes)
                    {
                        Global.SaveDataSet(this.dataSet1);
                    }
                    else
                    {
                        this.dataSet1.RejectChanges();
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Toggles rather than sets visibility. The setup panel starts visible and the question
        /// panel hidden, so alternating calls from StartRound and StopRound keep exactly one of
        /// them showing.
        /// </summary>
        private void SwitchFilterPanel(string headlineText, string subHeadlineText)
        {
            this.lblHeadLine.Text = headlineText;
            this.lblSubHeadline.Text = subHeadlineText;
            this.pFilter.Visible = !this.pFilter.Visible;
            this.pMain.Visible = !this.pMain.Visible;
        }

        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            this.ResizeForm();
        }

        private void mainFlowPanel_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel border inside the panel. The -1 keeps the right and bottom edges
            // within the client area.
            using (Pen pen = new Pen(Global.colorTable.ToolStripBorder))
                e.Graphics.DrawRectangle(pen,
                    0, 0, this.mainFlowPanel.Width - 1, this.mainFlowPanel.Height - 1);
        }

        private void Form1_ResizeBegin(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The 1-pixel-high spacer panel sets the width of the top-down flow. The question panel
        /// takes the leftover height: a flow height of 637 with a top of 400, padding 2 and an
        /// options panel of 40 + 1 + 1 gives 637 - 444 = 193.
        /// </summary>
        private void ResizeForm()
        {
            this.pSizeMaker.Left = 0;

            this.pSizeMaker.Width = this.mainFlowPanel.Width
                - this.mainFlowPanel.Padding.Horizontal
                - this.mainFlowPanel.Margin.Horizontal;
            this.pMain.Height = this.mainFlowPanel.Height
                - (this.pMain.Top
                   + this.pMain.Padding.Vertical
                   + this.pOptionsExpanded.Height
                   + this.pOptionsExpanded.Padding.Vertical
                   + this.pOptionsExpanded.Margin.Vertical);

            this.mainFlowPanel.Invalidate();
            this.pMain.Invalidate();
            this.pFilter.Invalidate();
            this.pOptionsExpanded.Invalidate();
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            this.ResizeForm();
        }

        private void pLearnMode_Paint(object sender, PaintEventArgs e)
        {
            // Draws a separator line along the bottom edge of the headline panel.
            e.Graphics.DrawLine(new Pen(Global.colorTable.ToolStripBorder),
                ((Panel)sender).Width - 1, ((Panel)sender).Height - 1, 0, ((Panel)sender).Height - 1);
        }

        private void optionsPanels_Paint(object sender, PaintEventArgs e)
        {
            // Draws a separator line along the top edge of the options panel.
            using (Pen pen = new Pen(Global.colorTable.ToolStripBorder))
                e.Graphics.DrawLine(pen,
                    ((Panel)sender).Width - 1, 0, 0, 0);
        }

        private void btnQuickEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.RequestSave())
            {
                // Opens the quick editor on the word currently on screen, after any pending
                // changes have been saved.
                QuickEdit qe = new QuickEdit(currentWords[currentWordIndex].WordsRow);
                qe.ShowDialog();
            }
        }

        private void InitControlPositions()
        {
            // Places the options panel and applies the hidden state once, which also sizes the
            // main flow panel.
            this.pOptionsExpanded.Left = this.ControlPadding;
            this.SwitchOptions("hideall");
        }

        private void SwitchOptions(string mode)
        {
            switch (mode)
            {
                case "hide":
                    this.pOptionsExpanded.Visible = false;
                    break;
                case "show":
                    this.pOptionsExpanded.Visible = true;
                    break;
                case "hideall":
                    this.pOptionsExpanded.Visible = false;
                    break;
            }
            // Stretches the main flow panel to the form width minus its left offset, the padding
            // and its own margins, then lays it out again.
            this.mainFlowPanel.Width = this.Width - (this.mainFlowPanel.Left + this.ControlPadding
                + this.mainFlowPanel.Margin.Horizontal);
            this.ResizeForm();
        }

        private void btnOkAnyway_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Records the judged word as correct in its own mode. The answer was already checked,
            // so Proceed goes straight on to NextWord, which counts it as correct.
            this.actionForCurrentWord.set(false, true, this.currentWords[this.currentWordIndex].ModeValue);
            this.Proceed();
        }

        private void btnSkip_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marks the word as skipped. NextWord moves it to the end of the list without changing
            // its statistics.
            this.actionForCurrentWord.set(true, true, 0);
            this.NextWord();
        }

        private void pFilters_Resize(object sender, EventArgs e)
        {
            // Keeps the filter heading line as wide as the filter column.
            this.line2.Width = this.pFilters.Width;
        }

        private void pLanguageModes_Resize(object sender, EventArgs e)
        {
            // Keeps the language mode heading line as wide as its panel.
            this.lineLanguageModes.Width = this.pLanguageModes.Width;
        }

        private void llCancelRound_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Cancelling records no LastTime for the boxes or lessons and returns to the setup
            // panel.
            this.StopRound(true);
        }
    }
}
