namespace nordeRen {
    using System;
    using System.Data;

    /// <summary>
    /// Typisiertes DataSet: Lektionen, Vokabeln, Statistiken je Sprachkombination und die Fächer der Lernkartei.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public partial class DataDefinition : DataSet {

        public DataDefinition() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public LessionsDataTable Lessions {
            get { return ((LessionsDataTable)(this.Tables["Lessions"])); }
        }

        public WordsDataTable Words {
            get { return ((WordsDataTable)(this.Tables["Words"])); }
        }

        public WordModesDataTable WordModes {
            get { return ((WordModesDataTable)(this.Tables["WordModes"])); }
        }

        public BoxesDataTable Boxes {
            get { return ((BoxesDataTable)(this.Tables["Boxes"])); }
        }

        public LanguageModesDataTable LanguageModes {
            get { return ((LanguageModesDataTable)(this.Tables["LanguageModes"])); }
        }

        private void InitClass() {
            this.DataSetName = "DataDefinition";
            this.Tables.Add(new LessionsDataTable());
            this.Tables.Add(new WordsDataTable());
            this.Tables.Add(new WordModesDataTable());
            this.Tables.Add(new BoxesDataTable());
            this.Tables.Add(new LanguageModesDataTable());
            // Relationen ohne Constraints: Global fügt Kindzeilen vor ihren Eltern ein.
            this.Relations.Add("FK_Lessions_Words", this.Lessions.IDColumn, this.Words.LessionIDColumn, false);
            this.Relations.Add("FK_Words_WordModes", this.Words.IDColumn, this.WordModes.WordIDColumn, false);
            this.Relations.Add("FK_Boxes_WordModes", this.Boxes.Columns["ID"], this.WordModes.Columns["BoxID"], false);
            this.Relations.Add("FK_Boxes_LanguageModes", this.Boxes.Columns["ID"], this.LanguageModes.BoxIDColumn, false);
            this.Lessions.Columns["countCaption"].Expression = "Name + ' (' + Count(Child(FK_Lessions_Words).Lang1) + ')'";
        }

        public partial class LessionsDataTable : TypedTableBase<LessionsRow> {

            public LessionsDataTable() {
                this.TableName = "Lessions";
                this.Columns.Add("ID", typeof(Guid));
                this.Columns.Add("Name", typeof(string)).DefaultValue = "";
                this.Columns.Add("FilePath", typeof(string)).ReadOnly = true;
                this.Columns.Add("LastTime", typeof(DateTime));
                this.Columns.Add("countCaption", typeof(string));
                this.PrimaryKey = new DataColumn[] { this.IDColumn };
            }

            public DataColumn IDColumn {
                get { return this.Columns["ID"]; }
            }

            public DataColumn FilePathColumn {
                get { return this.Columns["FilePath"]; }
            }

            public LessionsRow NewLessionsRow() {
                return ((LessionsRow)(this.NewRow()));
            }

            public void AddLessionsRow(LessionsRow row) {
                this.Rows.Add(row);
            }

            public LessionsRow FindByID(Guid ID) {
                return ((LessionsRow)(this.Rows.Find(new object[] { ID })));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new LessionsRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(LessionsRow);
            }
        }

        public partial class WordsDataTable : TypedTableBase<WordsRow> {

            public WordsDataTable() {
                this.TableName = "Words";
                this.Columns.Add("ID", typeof(Guid));
                this.Columns.Add("LessionID", typeof(Guid));
                this.Columns.Add("Lang1", typeof(string)).DefaultValue = "";
                this.Columns.Add("Lang2", typeof(string)).DefaultValue = "";
                this.Columns.Add("Lang3", typeof(string)).DefaultValue = "";
                this.PrimaryKey = new DataColumn[] { this.IDColumn };
            }

            public DataColumn IDColumn {
                get { return this.Columns["ID"]; }
            }

            public DataColumn LessionIDColumn {
                get { return this.Columns["LessionID"]; }
            }

            public WordsRow NewWordsRow() {
                return ((WordsRow)(this.NewRow()));
            }

            public void AddWordsRow(WordsRow row) {
                this.Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new WordsRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(WordsRow);
            }
        }

        public partial class WordModesDataTable : TypedTableBase<WordModesRow> {

            public WordModesDataTable() {
                this.TableName = "WordModes";
                this.Columns.Add("WordID", typeof(Guid));
                this.Columns.Add("LanguageMode", typeof(int));
                this.Columns.Add("BoxID", typeof(Guid));
                this.Columns.Add("correctInARow", typeof(int)).DefaultValue = 0;
                this.Columns.Add("correctTotal", typeof(int)).DefaultValue = 0;
                this.Columns.Add("wrongTotal", typeof(int)).DefaultValue = 0;
                this.Columns.Add("LastTime", typeof(DateTime));
            }

            public DataColumn WordIDColumn {
                get { return this.Columns["WordID"]; }
            }

            public DataColumn LanguageModeColumn {
                get { return this.Columns["LanguageMode"]; }
            }

            public WordModesRow NewWordModesRow() {
                return ((WordModesRow)(this.NewRow()));
            }

            public void AddWordModesRow(WordModesRow row) {
                this.Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new WordModesRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(WordModesRow);
            }
        }

        public partial class BoxesDataTable : TypedTableBase<BoxesRow> {

            public BoxesDataTable() {
                this.TableName = "Boxes";
                this.Columns.Add("ID", typeof(Guid));
                this.Columns.Add("Name", typeof(string)).DefaultValue = "";
                this.Columns.Add("Description", typeof(string));
                this.Columns.Add("DisplayNo", typeof(int)).DefaultValue = 0;
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("MaxCount", typeof(int)).DefaultValue = 0;
                this.Columns.Add("Days", typeof(int)).DefaultValue = 0;
                this.PrimaryKey = new DataColumn[] { this.Columns["ID"] };
            }

            public DataColumn DisplayNoColumn {
                get { return this.Columns["DisplayNo"]; }
            }

            public BoxesRow NewBoxesRow() {
                return ((BoxesRow)(this.NewRow()));
            }

            public void AddBoxesRow(BoxesRow row) {
                this.Rows.Add(row);
            }

            public BoxesRow AddBoxesRow(Guid ID, string Name, string Description, int DisplayNo, string Color, int MaxCount, int Days) {
                return ((BoxesRow)(this.Rows.Add(new object[] { ID, Name, Description, DisplayNo, Color, MaxCount, Days })));
            }

            public BoxesRow FindByID(Guid ID) {
                return ((BoxesRow)(this.Rows.Find(new object[] { ID })));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new BoxesRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(BoxesRow);
            }
        }

        public partial class LanguageModesDataTable : TypedTableBase<LanguageModesRow> {

            public LanguageModesDataTable() {
                this.TableName = "LanguageModes";
                this.Columns.Add("ID", typeof(int));
                this.Columns.Add("LastTime", typeof(DateTime));
                this.Columns.Add("BoxID", typeof(Guid));
                this.PrimaryKey = new DataColumn[] { this.Columns["ID"], this.BoxIDColumn };
            }

            public DataColumn BoxIDColumn {
                get { return this.Columns["BoxID"]; }
            }

            public LanguageModesRow NewLanguageModesRow() {
                return ((LanguageModesRow)(this.NewRow()));
            }

            public void AddLanguageModesRow(LanguageModesRow row) {
                this.Rows.Add(row);
            }

            public LanguageModesRow AddLanguageModesRow(int ID, DateTime LastTime, BoxesRow parentBoxesRow) {
                return ((LanguageModesRow)(this.Rows.Add(new object[] { ID, LastTime, parentBoxesRow.ID })));
            }

            public LanguageModesRow FindByIDBoxID(int ID, Guid BoxID) {
                return ((LanguageModesRow)(this.Rows.Find(new object[] { ID, BoxID })));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new LanguageModesRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(LanguageModesRow);
            }
        }

        public partial class LessionsRow : DataRow {

            internal LessionsRow(DataRowBuilder rb) : base(rb) {
            }

            public Guid ID {
                get { return ((Guid)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public string Name {
                get { return ((string)(this["Name"])); }
                set { this["Name"] = value; }
            }

            public string FilePath {
                get { return ((string)(this["FilePath"])); }
                set { this["FilePath"] = value; }
            }

            public DateTime LastTime {
                get { return ((DateTime)(this["LastTime"])); }
                set { this["LastTime"] = value; }
            }

            public bool IsFilePathNull() {
                return this.IsNull("FilePath");
            }

            public WordsRow[] GetWordsRows() {
                return ((WordsRow[])(this.GetChildRows(this.Table.ChildRelations["FK_Lessions_Words"])));
            }
        }

        public partial class WordsRow : DataRow {

            internal WordsRow(DataRowBuilder rb) : base(rb) {
            }

            public Guid ID {
                get { return ((Guid)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public Guid LessionID {
                get { return ((Guid)(this["LessionID"])); }
                set { this["LessionID"] = value; }
            }

            public WordModesRow[] GetWordModesRows() {
                return ((WordModesRow[])(this.GetChildRows(this.Table.ChildRelations["FK_Words_WordModes"])));
            }
        }

        public partial class WordModesRow : DataRow {

            internal WordModesRow(DataRowBuilder rb) : base(rb) {
            }

            public Guid WordID {
                get { return ((Guid)(this["WordID"])); }
                set { this["WordID"] = value; }
            }

            public int LanguageMode {
                get { return ((int)(this["LanguageMode"])); }
                set { this["LanguageMode"] = value; }
            }

            public Guid BoxID {
                get { return ((Guid)(this["BoxID"])); }
                set { this["BoxID"] = value; }
            }

            public int correctInARow {
                get { return ((int)(this["correctInARow"])); }
                set { this["correctInARow"] = value; }
            }

            public int correctTotal {
                get { return ((int)(this["correctTotal"])); }
                set { this["correctTotal"] = value; }
            }

            public int wrongTotal {
                get { return ((int)(this["wrongTotal"])); }
                set { this["wrongTotal"] = value; }
            }

            public DateTime LastTime {
                get { return ((DateTime)(this["LastTime"])); }
                set { this["LastTime"] = value; }
            }

            public WordsRow WordsRow {
                get { return ((WordsRow)(this.GetParentRow(this.Table.ParentRelations["FK_Words_WordModes"]))); }
            }

            public BoxesRow BoxesRow {
                get { return ((BoxesRow)(this.GetParentRow(this.Table.ParentRelations["FK_Boxes_WordModes"]))); }
            }

            public bool IsBoxIDNull() {
                return this.IsNull("BoxID");
            }

            public void SetBoxIDNull() {
                this["BoxID"] = Convert.DBNull;
            }

            public bool IsLastTimeNull() {
                return this.IsNull("LastTime");
            }
        }

        public partial class BoxesRow : DataRow {

            internal BoxesRow(DataRowBuilder rb) : base(rb) {
            }

            public Guid ID {
                get { return ((Guid)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public string Name {
                get { return ((string)(this["Name"])); }
                set { this["Name"] = value; }
            }

            public int DisplayNo {
                get { return ((int)(this["DisplayNo"])); }
                set { this["DisplayNo"] = value; }
            }

            public int MaxCount {
                get { return ((int)(this["MaxCount"])); }
                set { this["MaxCount"] = value; }
            }

            public int Days {
                get { return ((int)(this["Days"])); }
                set { this["Days"] = value; }
            }

            public LanguageModesRow[] GetLanguageModesRows() {
                return ((LanguageModesRow[])(this.GetChildRows(this.Table.ChildRelations["FK_Boxes_LanguageModes"])));
            }
        }

        public partial class LanguageModesRow : DataRow {

            internal LanguageModesRow(DataRowBuilder rb) : base(rb) {
            }

            public int ID {
                get { return ((int)(this["ID"])); }
                set { this["ID"] = value; }
            }

            public DateTime LastTime {
                get { return ((DateTime)(this["LastTime"])); }
                set { this["LastTime"] = value; }
            }

            public Guid BoxID {
                get { return ((Guid)(this["BoxID"])); }
                set { this["BoxID"] = value; }
            }

            public bool IsLastTimeNull() {
                return this.IsNull("LastTime");
            }
        }
    }
}
