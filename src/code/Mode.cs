namespace nordeRen
{
    /// <summary>
    /// Eine Sprachkombination: 12 fragt "Lang1" ab, erwartet "Lang2" und hilft mit "Lang3".
    /// </summary>
    class Mode
    {
        private int value;

        internal Mode(int value)
        {
            this.value = value;
        }

        internal int Value
        {
            get { return this.value; }
        }

        internal string QuestionString
        {
            get { return "Lang" + (this.value / 10); }
        }

        internal string AnswerString
        {
            get { return "Lang" + (this.value % 10); }
        }

        internal string HelpString
        {
            get { return "Lang" + (6 - this.value / 10 - this.value % 10); }
        }
    }

    /// <summary>
    /// Eine Vokabel der Fragerunde mit der Sprachkombination, in der sie abgefragt wird.
    /// </summary>
    class bralevoWordsRow
    {
        private DataDefinition.WordsRow wordsRow;

        internal bralevoWordsRow(DataDefinition.WordsRow wordsRow, int mode)
        {
            this.wordsRow = wordsRow;
            this.ModeValue = mode;
        }

        internal DataDefinition.WordsRow WordsRow
        {
            get { return this.wordsRow; }
        }

        internal int ModeValue { get; set; }

        internal Mode Mode
        {
            get { return new Mode(this.ModeValue); }
        }
    }
}
