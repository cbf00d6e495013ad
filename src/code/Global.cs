/*
 * Loads and saves a vocabulary data set as XML files in a working folder. Boxes and their language
 * modes go to one file, nordeRen.boxes, and each lesson, with its words and their modes, goes to
 * its own .xml file. FillDataSet must run first: it reads every file, attaches new-row handlers
 * and accepts all changes. After that, SaveDataSet uses the data set's change tracking to rewrite
 * only the boxes and the lessons that changed. The rest fills a box tree view, turns two-digit
 * mode codes into language names, loads a dictionary text file into a DataTable and switches the
 * keyboard layout, all driven by the shared settings object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;

using Microsoft.Win32;

namespace nordeRen
{
    /// <summary>
    /// Static holder for state shared across the application: the working folder, the settings, the
    /// loaded dictionary, and the load and save routines that work on a DataDefinition data set.
    /// </summary>
    static class Global
    {
        internal static Office2007ColorTable colorTable = new Office2007ColorTable();

        private static string workingPath = "";
        /// <summary>
        /// Both accessors create the folder when it is missing, so FindPath, SaveBoxes and
        /// FillDataSet can write to it or list it without checking first.
        /// </summary>
        internal static string WorkingPath 
        {
            get
            {
                if (!Directory.Exists(workingPath))
                    Directory.CreateDirectory(workingPath);
                return Global.workingPath; 
            }
            set
            {
                Global.workingPath = value;
                if (!Directory.Exists(workingPath))
                    Directory.CreateDirectory(workingPath);
            }
        }

        internal static bool needToSaveBoxes = false;
        internal static List<Guid> needToSaveLessions = new List<Guid>();
        internal static List<string> needToDeleteLessions = new List<string>();

        /// <summary>
        /// Settings read throughout this class: language names through the "Lang1" to "Lang3"
        /// indexer in GetModeName, keyboard switching, dictionary location and column numbers, and
        /// the flags that decide which modes are shown.
        /// </summary>
        internal static nordeRenSettings bralevoSettings = new nordeRenSettings();

        /// <summary>
        /// Set by LoadDictAsync to the finished table, whose columns are renamed l1, l2 and l3, or
        /// set to null when no dictionary file is configured or found.
        /// </summary>
        internal static DataTable Dictionary = null;

        

        /// <summary>
        /// Ändert die Sprache für die Tastatur ein
        /// </summary>
        /// <param name="p">Parameter zur Kennzeichnung welche Sprache ausgewählt werden soll</param>
        internal static void ChangeKeyboardLayout(string p)
        {
            // Does nothing unless automatic switching is on. The setting value is passed to
            // CultureInfo as a numeric culture identifier, and a value of 0 or less leaves the
            // current layout as it is; a p other than "Lang1", "Lang2" or "Lang3" also changes
            // nothing.
            if (bralevoSettings.AutoKeyboardLayout)
            {
                if (p == "Lang1" && bralevoSettings.LanguageSelect1 > 0)
                    InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new System.Globalization.CultureInfo(bralevoSettings.LanguageSelect1));
                else if (p == "Lang2" && bralevoSettings.LanguageSelect2 > 0)
                    InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new System.Globalization.CultureInfo(bralevoSettings.LanguageSelect2));
                else if (p == "Lang3" && bralevoSettings.LanguageSelect3 > 0)
                    InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new System.Globalization.CultureInfo(bralevoSettings.LanguageSelect3));
            }
        }

        /// <summary>
        /// Returns the first file name in FolderPath that does not exist yet by adding a counter to
        /// the lesson name, e.g. lesson "Unit" tries "Unit.xml", then "Unit1.xml", then
        /// "Unit2.xml".
        /// </summary>
        private static string FindPath(string FolderPath, string Lession)
        {
            String result;
            int i = 0;
            do
            {
                // The counter is left out for i = 0, and SaveFileName cleans the whole name
                // including the ".xml" ending before it is combined with the folder.
                result = Path.Combine(FolderPath, SaveFileName(Lession + (i > 0 ? i.ToString() : "") + ".xml"));
                i++;
            }
            while (File.Exists(result));
            return result;
        }

        /// <summary>
        /// Takes the file path from the Original row version, because a deleted row's current
        /// values cannot be read. The lesson file is renamed rather than removed, e.g. "Unit.xml"
        /// becomes "Unit_&lt;ticks&gt;.del", so FillDataSet no longer picks it up with its "*.xml"
        /// filter.
        /// </summary>
        private static bool DeleteLession(DataDefinition.LessionsRow r)
        {
            String tempPath = r["FilePath", DataRowVersion.Original].ToString();
            if (!string.IsNullOrEmpty(tempPath))
            {
                try
                {
                    File.Move(tempPath, Path.Combine(Path.GetDirectoryName(tempPath), Path.GetFileNameWithoutExtension(tempPath) + "_" + DateTime.Now.Ticks.ToString() + ".del"));
                }
                catch (Exception ex)
                {
                    // A failed move counts as an error only if the file is still there; if the
                    // file is already gone, the deletion is treated as done and true is returned.
                    if (File.Exists(tempPath))
                    {
                        MessageBox.Show("Fehler beim Speichern: " + ex.Message, "Fehler beim Speichern", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                
            }
            return true;
        }

        /// <summary>
        /// Writes one lesson row, with its words and their modes, to the lesson's XML file and
        /// returns false after showing a message on any error. SaveDataSet combines that result to
        /// decide whether to accept changes.
        /// </summary>
        private static bool SaveLession(DataDefinition.LessionsRow r, DataDefinition dataSet1, string path)
        {
            System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
            stopwatch.Start();


            // A lesson without a path gets one once, through FindPath, and keeps it for all later
            // saves.
            if (r.IsFilePathNull() || string.IsNullOrEmpty(r.FilePath))
            {
                ((DataDefinition.LessionsDataTable)r.Table).FilePathColumn.ReadOnly = false;
                r.FilePath = Global.FindPath(path, r.Name);
                ((DataDefinition.LessionsDataTable)r.Table).FilePathColumn.ReadOnly = true;
            }
            // The document is written to "<path>.tmp" first, so an error while writing leaves the
            // existing lesson file untouched.
            string tempPath = r.FilePath + ".tmp";
            try
            {
                using (XmlTextWriter writer = new XmlTextWriter(tempPath, null))
                {
                    writer.Formatting = Formatting.Indented;
                    writer.IndentChar = '\t';
                    writer.Indentation = 1;
                    writer.Namespaces = false;
                    writer.WriteStartDocument();
                    writer.WriteStartElement("Lession");

                    // Every writable lesson column becomes an attribute of the root Lession
                    // element. FillDataSet reads back only the ID and Name attributes.
                    foreach (DataColumn c in dataSet1.Lessions.Columns)
                    {
                        if (!c.ReadOnly)
                        {
                            writer.WriteAttributeString(c.ColumnName, r[c.ColumnName].ToString());
                        }
                    }


                    // Each word becomes a Word element with one child element per writable column.
                    // LessionID is left out because the enclosing file implies it, and FillDataSet
                    // restores it from the Lession element's ID.
                    foreach (DataDefinition.WordsRow wRow in r.GetWordsRows())
                    {
                        writer.WriteStartElement("Word");
                        foreach (DataColumn c in dataSet1.Words.Columns)
                        {
                            if (!c.ReadOnly && c != dataSet1.Words.LessionIDColumn)
                            {
                                writer.WriteElementString(c.ColumnName, wRow[c.ColumnName].ToString());
                            }
                        }
                        writer.WriteStartElement("Modes");
                        foreach (DataDefinition.WordModesRow mRow in wRow.GetWordModesRows())
                        {
                            writer.WriteStartElement("Mode");
                            // The mode number is stored as the ID attribute, which FillDataSet
                            // converts back into LanguageMode with Convert.ToInt32.
                            writer.WriteAttributeString("ID", mRow.LanguageMode.ToString());
                            foreach (DataColumn c in dataSet1.WordModes.Columns)
                            {
                                // WordID and LanguageMode are skipped because the enclosing Word
                                // element and the ID attribute already carry them.
                                if (c != dataSet1.WordModes.WordIDColumn && c != dataSet1.WordModes.LanguageModeColumn)
                                {
                                    writer.WriteElementString(c.ColumnName, mRow[c].ToString());
                                }
                            }
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                        // The first call closes Modes and the second closes the Word element.
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }

                // GetFileNameWithoutExtension strips only ".tmp", so "Unit.xml.tmp" is copied over
                // "Unit.xml", replacing the old file only after the full document has been
                // written; the temporary file is then removed.
                File.Copy(tempPath, Path.Combine(Path.GetDirectoryName(tempPath), Path.GetFileNameWithoutExtension(tempPath)), true);
                File.Delete(tempPath);
            }
            catch (Exception ex)
            {
                // Returning false makes SaveDataSet skip AcceptChanges, so this lesson stays
                // marked as changed and is written again on the next save.
                MessageBox.Show("Fehler beim Speichern: " + ex.Message, "Fehler beim Speichern", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            stopwatch.Stop();
            Console.Write(stopwatch.Elapsed);
            return true;
        }

        /// <summary>
        /// Removes leading and trailing dots and replaces each character the platform forbids in
        /// file names with an underscore, e.g. "x/y.xml." becomes "x_y.xml".
        /// </summary>
        private static string SaveFileName(string filename)
        {
            filename = filename.Trim(new char[] { '.' });
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                filename = filename.Replace(c, '_');
            }
            return filename;
        }

        /// <summary>
        /// True when the Boxes, LanguageModes or WordModes table has any pending added, modified or
        /// deleted row.
        /// </summary>
        internal static bool BoxesHasChanges(DataDefinition dataSet1)
        {
            return (dataSet1.Boxes.GetChanges() != null || dataSet1.LanguageModes.GetChanges() != null || dataSet1.WordModes.GetChanges() != null);
        }

        /// <summary>
        /// Rewrites the whole boxes file from all boxes that are not deleted, but only when
        /// BoxesHasChanges reports something. It uses the same temporary-file-then-copy steps as
        /// SaveLession.
        /// </summary>
        private static bool SaveBoxes(DataDefinition dataSet1)
        {
            if (BoxesHasChanges(dataSet1))
            {
                String tempPath = Path.Combine(Global.WorkingPath, "nordeRen.boxes") + ".tmp";
                try
                {

                    using (XmlTextWriter writer = new XmlTextWriter(tempPath, null))
                    {
                        writer.Formatting = Formatting.Indented;
                        writer.IndentChar = '\t';
                        writer.Indentation = 1;
                        writer.Namespaces = false;
                        writer.WriteStartDocument();
                        writer.WriteStartElement("Boxes");

                        foreach (DataDefinition.BoxesRow bRow in dataSet1.Boxes)
                        {
                            // Deleted boxes are skipped, and because the file is rewritten
                            // completely they disappear from it.
                            if (bRow.RowState != DataRowState.Deleted)
                            {
                                writer.WriteStartElement("Box");
                                foreach (DataColumn c in dataSet1.Boxes.Columns)
                                {
                                    if (!c.ReadOnly)
                                    {
                                        writer.WriteElementString(c.ColumnName, bRow[c.ColumnName].ToString());
                                    }
                                }
                                // Each Mode element holds every LanguageModes column except BoxID,
                                // which FillBoxes restores from the enclosing Box when loading.
                                foreach (DataDefinition.LanguageModesRow lRow in bRow.GetLanguageModesRows())
                                {
                                    writer.WriteStartElement("Mode");
                                    foreach (DataColumn c in dataSet1.LanguageModes.Columns)
                                    {
                                        if (c != dataSet1.LanguageModes.BoxIDColumn)
                                        {
                                            writer.WriteElementString(c.ColumnName, lRow[c.ColumnName].ToString());
                                        }
                                    }
                                    writer.WriteEndElement();
                                }
                                writer.WriteEndElement();
                            }
                        }
                        writer.WriteEndElement();
                        writer.WriteEndDocument();
                    }


                    File.Copy(tempPath, Path.Combine(Path.GetDirectoryName(tempPath), Path.GetFileNameWithoutExtension(tempPath)), true);
                    File.Delete(tempPath);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Fehler beim Speichern: " + ex.Message, "Fehler beim Speichern", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // Runs even when nothing was written and accepts only the Boxes table's pending
            // changes. The other tables wait for the AcceptChanges at the end of SaveDataSet.
            dataSet1.Boxes.AcceptChanges();
            return true;
        }

        /// <summary>
        /// Collects, without duplicates, the IDs of lessons whose own row, words or word modes have
        /// pending changes. SaveDataSet uses the list to write or delete exactly those lesson
        /// files.
        /// </summary>
        internal static List<Guid> GetChangedLessions(DataDefinition dataSet1)
        {
            List<Guid> result = new List<Guid>();

            if (dataSet1.HasChanges())
            {
                foreach (DataDefinition.LessionsRow r in dataSet1.Lessions)
                {
                    // A deleted row throws when its current version is read, so its ID comes from
                    // the Original version instead.
                    if (r.RowState != DataRowState.Unchanged)
                        result.Add((Guid)r[dataSet1.Lessions.IDColumn, r.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current]);
                }

                // Works on a copy holding the changed rows and looks up the owning words and
                // lessons in dataSet1, where deleted parents can still be found through their
                // original versions.
                DataDefinition changes = (DataDefinition)dataSet1.GetChanges();
                if (changes != null)
                {
                    foreach (DataDefinition.WordModesRow mRow in changes.WordModes.Rows)
                    {
                        // A deleted mode's parent relation cannot be followed, so its original
                        // WordID is used to find the word among dataSet1's original rows. The
                        // lesson ID is then read from the word's original or current version,
                        // depending on whether the word was deleted as well.
                        if (mRow.RowState == DataRowState.Deleted)
                        {
                            // DataViewRowState.OriginalRows also finds rows that are deleted, and
                            // the first match is taken.
                            DataDefinition.WordsRow wordRow = (DataDefinition.WordsRow)dataSet1.Words.Select(dataSet1.Words.IDColumn.ColumnName + "='" + ((Guid)mRow[dataSet1.WordModes.WordIDColumn.ColumnName, DataRowVersion.Original]).ToString() + "'", "", DataViewRowState.OriginalRows)[0];
                            Guid lessionID = new Guid();
                            if (wordRow.RowState == DataRowState.Deleted)
                            {
                                lessionID = (Guid)wordRow[dataSet1.Words.LessionIDColumn.ColumnName, DataRowVersion.Original];
                            }
                            else
                            {
                                lessionID = wordRow.LessionID;
                            }
                            if (!result.Contains(lessionID))
                                result.Add(lessionID);
                        }
                        else if (!result.Contains(mRow.WordsRow.LessionID))
                        {
                            // An added or modified mode is traced to its lesson through its parent
                            // word row.
                            result.Add(mRow.WordsRow.LessionID);
                        }
                    }

                    // Words are handled like modes: a deleted word's lesson is found by its
                    // original LessionID, read through the original version when the lesson was
                    // deleted too.
                    foreach (DataDefinition.WordsRow wRow in changes.Words.Rows)
                    {
                        if (wRow.RowState == DataRowState.Deleted)
                        {
                            DataDefinition.LessionsRow lRow = (DataDefinition.LessionsRow)dataSet1.Lessions.Select(dataSet1.Lessions.IDColumn.ColumnName + "='" + ((Guid)wRow[dataSet1.Words.LessionIDColumn.ColumnName, DataRowVersion.Original]).ToString() + "'", "", DataViewRowState.OriginalRows)[0];
                            Guid lessionID = new Guid();
                            if (lRow.RowState == DataRowState.Deleted)
                            {
                                lessionID = (Guid)lRow[dataSet1.Lessions.IDColumn.ColumnName, DataRowVersion.Original];
                            }
                            else
                            {
                                lessionID = lRow.ID;
                            }
                            if (!result.Contains(lessionID))
                                result.Add(lessionID);
                        }
                        else if (!result.Contains(wRow.LessionID))
                        {
                            result.Add(wRow.LessionID);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Saves the boxes first, then walks every changed lesson, deleting or writing its file.
        /// saved is the AND of all results, so one failure does not stop the other lessons from
        /// being written. AcceptChanges runs only when every step succeeded, so failed changes stay
        /// pending and are tried again by the next call.
        /// </summary>
        internal static void SaveDataSet(DataDefinition dataSet1)
        {
            bool saved = SaveBoxes(dataSet1);

            List<Guid> changedLessions = GetChangedLessions(dataSet1);
            foreach (Guid id in changedLessions)
            {
                // When FindByID returns null, the lesson is looked up among deleted rows, so
                // lessons that were removed can still reach DeleteLession.
                DataDefinition.LessionsRow r = dataSet1.Lessions.FindByID(id) ?? (DataDefinition.LessionsRow)dataSet1.Lessions.Select("ID='" + id + "'", "", DataViewRowState.Deleted)[0];
                if (r.RowState == DataRowState.Deleted)
                {
                    saved &= DeleteLession(r);
                }
                else
                {
                    saved &= SaveLession(r, dataSet1, WorkingPath);
                }
            }
            if (saved)
                dataSet1.AcceptChanges();
        }

        /// <summary>
        /// Loads the boxes file and then every "*.xml" file in the working folder as one lesson
        /// each, with constraint checks suspended by BeginLoadData until the end. It attaches the
        /// new-row handlers and accepts changes so that later edits are tracked from a clean state.
        /// </summary>
        internal static void FillDataSet(DataDefinition dataSet1)
        {
            dataSet1.Lessions.BeginLoadData();
            dataSet1.Boxes.BeginLoadData();
            dataSet1.Words.BeginLoadData();

            System.Diagnostics.Stopwatch w = new System.Diagnostics.Stopwatch();
            w.Start();

            string elementName = "";

            FillBoxes(dataSet1, Path.Combine(WorkingPath, "nordeRen.boxes"));

            // Each file becomes one lesson whose FilePath is that file, so SaveLession later
            // overwrites the same file instead of choosing a new name.
            foreach (FileInfo info in (new DirectoryInfo(WorkingPath)).GetFiles("*.xml"))
            {
                using (System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(info.FullName))
                {
                    DataDefinition.LessionsRow lRow = null;
                    DataDefinition.WordsRow wRow = null;
                    DataDefinition.WordModesRow mRow = null;
                    // lRow, wRow and mRow hold the lesson, word and mode currently open. A text
                    // node goes to the innermost open row, and a row is added to its table only
                    // when its element closes.
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element: // The node is an element.
                                switch (reader.Name)
                                {
                                    case "Lession":
                                        lRow = dataSet1.Lessions.NewLessionsRow();
                                        lRow.FilePath = info.FullName;
                                        // A lesson file without an ID attribute gets a new Guid on
                                        // every load.
                                        lRow.ID = (reader.GetAttribute("ID") != null ? new Guid(reader.GetAttribute("ID")) : Guid.NewGuid());
                                        lRow.Name = reader.GetAttribute("Name");
                                        // continue skips setting elementName, so the structural
                                        // element names never become column targets for text.
                                        continue;
                                    case "Word":
                                        wRow = dataSet1.Words.NewWordsRow();
                                        wRow.ID = (reader.GetAttribute("ID") != null ? new Guid(reader.GetAttribute("ID")) : Guid.NewGuid());
                                        // Links the word to the enclosing lesson; this requires a
                                        // Lession element to be open, which SaveLession's layout
                                        // provides.
                                        wRow.LessionID = lRow.ID;
                                        continue;
                                    case "Mode":
                                        mRow = dataSet1.WordModes.NewWordModesRow();
                                        // The ID attribute holds the mode number, and the mode is
                                        // linked to the word that encloses it.
                                        mRow.LanguageMode = Convert.ToInt32(reader.GetAttribute("ID"));
                                        mRow.WordID = wRow.ID;
                                        continue;
                                    default:
                                        break;
                                }

                                // Any other element, such as a column element or the Modes
                                // wrapper, is remembered as the column that the next text node
                                // fills.
                                elementName = reader.Name;
                                break;
                            case XmlNodeType.Text:
                                if (mRow == null)
                                {
                                    // Text is stored only when a column of that name exists, so
                                    // unknown elements are ignored. Word columns are filled only
                                    // while no mode is open.
                                    if (dataSet1.Words.Columns.IndexOf(elementName) > -1 && wRow != null)
                                    {
                                        wRow[elementName] = reader.Value;
                                    }
                                }
                                else
                                {
                                    if (dataSet1.WordModes.Columns.IndexOf(elementName) > -1)
                                    {
                                        mRow[elementName] = reader.Value;
                                    }
                                }
                                break;
                            // Rows are added only at their closing tag, after all their values
                            // have been set from the child text.
                            case XmlNodeType.EndElement:
                                switch (reader.Name)
                                {
                                    case "Lession":
                                        dataSet1.Lessions.AddLessionsRow(lRow);
                                        lRow = null;
                                        break;
                                    case "Word":
                                        dataSet1.Words.AddWordsRow(wRow);
                                        wRow = null;
                                        break;
                                    case "Mode":
                                        dataSet1.WordModes.AddWordModesRow(mRow);
                                        mRow = null;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                        }
                    }
                }
            }

            w.Stop();
            Console.Write(w.Elapsed);

            // EndLoadData turns constraint checking back on and can throw when loaded rows break a
            // constraint. HandleErrors then reports or repairs the failing rows.
            try
            {
                dataSet1.Lessions.EndLoadData();
            }
            catch (Exception)
            {
                HandleErrors(dataSet1);
            }

            dataSet1.Boxes.EndLoadData();

            dataSet1.Words.EndLoadData();

            // Attached only after the loading above, so the NewXRow calls there do not trigger
            // these handlers; for example, loaded boxes get no extra modes or default names.
            dataSet1.Words.TableNewRow += new DataTableNewRowEventHandler(Words_TableNewRow);
            dataSet1.Lessions.TableNewRow += new DataTableNewRowEventHandler(Lessions_TableNewRow);
            dataSet1.Boxes.TableNewRow += new DataTableNewRowEventHandler(Boxes_TableNewRow);

            // Marks every loaded row as Unchanged, so BoxesHasChanges and GetChangedLessions later
            // see only the user's edits.
            dataSet1.AcceptChanges();
        }

        /// <summary>
        /// Shows each row error of the Words, Lessions, Boxes and LanguageModes tables in a message
        /// box. For WordModes it does not show the error; it clears a BoxID that points to a box
        /// that does not exist.
        /// </summary>
        private static void HandleErrors(DataDefinition dataSet1)
        {
            if (dataSet1.Words.HasErrors)
            {
                foreach (DataRow dRow in dataSet1.Words.GetErrors())
                {
                    DataDefinition.WordsRow wRow = (DataDefinition.WordsRow)dRow;
                    MessageBox.Show(wRow.RowError);
                }
            }
            if (dataSet1.Lessions.HasErrors)
            {
                foreach (DataRow dRow in dataSet1.Lessions.GetErrors())
                {
                    DataDefinition.LessionsRow lRow = (DataDefinition.LessionsRow)dRow;
                    MessageBox.Show(lRow.RowError);
                }
            }
            if (dataSet1.Boxes.HasErrors)
            {
                foreach (DataRow dRow in dataSet1.Boxes.GetErrors())
                {
                    DataDefinition.BoxesRow bRow = (DataDefinition.BoxesRow)dRow;
                    MessageBox.Show(bRow.RowError);
                }
            }
            if (dataSet1.WordModes.HasErrors)
            {
                foreach (DataRow dRow in dataSet1.WordModes.GetErrors())
                {
                    DataDefinition.WordModesRow mRow = (DataDefinition.WordModesRow)dRow;
                    if (!mRow.IsBoxIDNull() && mRow.BoxesRow == null)
                        mRow.SetBoxIDNull();
                }
            }
            if (dataSet1.LanguageModes.HasErrors)
            {
                foreach (DataRow dRow in dataSet1.LanguageModes.GetErrors())
                {
                    DataDefinition.LanguageModesRow lRow = (DataDefinition.LanguageModesRow)dRow;
                    MessageBox.Show(lRow.RowError);
                }
            }
        }

        /// <summary>
        /// Reads the boxes file when it exists, using the same element-by-element pattern as
        /// FillDataSet. It then makes sure there is at least one box and that every box has a
        /// LanguageModes row for each of the six modes.
        /// </summary>
        private static void FillBoxes(DataDefinition dataSet1, string p)
        {
            dataSet1.Boxes.BeginLoadData();

            DataDefinition.LanguageModesRow mRow = null;
            if (File.Exists(p))
            {
                string elementName = null;
                using (XmlTextReader reader = new XmlTextReader(p))
                {
                    DataDefinition.BoxesRow bRow = null;
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element: // The node is an element.
                                switch (reader.Name)
                                {
                                    // The root element carries no data and is skipped.
                                    case "Boxes":
                                        continue;
                                    case "Box":
                                        bRow = dataSet1.Boxes.NewBoxesRow();
                                        continue;
                                    case "Mode":
                                        mRow = dataSet1.LanguageModes.NewLanguageModesRow();
                                        // Relies on SaveBoxes writing a box's column elements
                                        // before its Mode elements, so bRow.ID has already been
                                        // read from the file when a mode starts.
                                        mRow.BoxID = bRow.ID;
                                        continue;
                                    default:
                                        break;
                                }

                                elementName = reader.Name;
                                break;
                            case XmlNodeType.Text:
                                if (mRow == null)
                                {
                                    if (dataSet1.Boxes.Columns.IndexOf(elementName) > -1 && bRow != null)
                                    {
                                        bRow[elementName] = reader.Value;
                                    }
                                }
                                else
                                {
                                    if (dataSet1.LanguageModes.Columns.IndexOf(elementName) > -1)
                                    {
                                        mRow[elementName] = reader.Value;
                                    }
                                }
                                break;
                            case XmlNodeType.EndElement:
                                switch (reader.Name)
                                {
                                    case "Box":
                                        dataSet1.Boxes.AddBoxesRow(bRow);
                                        bRow = null;
                                        break;
                                    case "Mode":
                                        dataSet1.LanguageModes.AddLanguageModesRow(mRow);
                                        mRow = null;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                        }
                    }
                }
            }

            // With no boxes file, or an empty one, a single default box is created.
            if (dataSet1.Boxes.Rows.Count == 0)
            {
                // Fach 1 hinzufügen
                dataSet1.Boxes.AddBoxesRow(Guid.NewGuid(), "Fach 1", "", 0, null, 0, 0);
            }

            foreach (DataDefinition.BoxesRow bRow in dataSet1.Boxes.Rows)
            {
                // Any box with fewer than six modes gets the missing ones from AllModes, each
                // stamped with the current time.
                if (bRow.GetLanguageModesRows().Length < 6)
                {
                    foreach (int m in AllModes)
                    {
                        // The lookup by mode number and box ID adds only the modes that are
                        // missing and never duplicates an existing one.
                        if (dataSet1.LanguageModes.FindByIDBoxID(m, bRow.ID) == null)
                            dataSet1.LanguageModes.AddLanguageModesRow(m, DateTime.Now, bRow);
                    }
                }
            }

            dataSet1.Boxes.EndLoadData();
        }

        /// <summary>
        /// Die neue Zeile ein Gen Guid als ID und den Standardnamen zu. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Das neu hinzugefügte <b>DataRow</b> Element.</param>
        private static void Boxes_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            DataDefinition.BoxesRow row = (DataDefinition.BoxesRow)e.Row;
            row.ID = Guid.NewGuid();
            // The new box's number is the current maximum plus one, e.g. boxes numbered 1 to 3
            // give 4, so it sorts last in FillBoxesTreeView's DisplayNo order.
            row.DisplayNo = (int)row.Table.Compute("Max(" + ((DataDefinition.BoxesDataTable)row.Table).DisplayNoColumn.ColumnName + ")+1", "");
            row.Name = "Neues Fach";
            // Every new box gets a LanguageModes row for all six modes through the
            // "FK_Boxes_LanguageModes" relation's child table, whatever AvailableModes currently
            // returns.
            foreach (int m in AllModes)
            {
                ((DataDefinition.LanguageModesDataTable)row.Table.ChildRelations["FK_Boxes_LanguageModes"].ChildTable).AddLanguageModesRow(m, DateTime.Now, row);
            }
        }

        /// <summary>
        /// Generiert eine UID für das neue Wort
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Das neu hinzugefügte <b>DataRow</b> Element.</param>
        private static void Words_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            ((DataDefinition.WordsRow)e.Row).ID = Guid.NewGuid();
        }

        /// <summary>
        /// Generiert eine UID für die neue Lektion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Das neu hinzugefügte <b>DataRow</b> Element.</param>
        private static void Lessions_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            ((DataDefinition.LessionsRow)e.Row).ID = Guid.NewGuid();
        }

        private static void Words_RowChanged(object sender, DataRowChangeEventArgs e)
        {
        }

        /// <summary>
        /// Returns DBNull.Value for a missing node or empty text, so the result can be assigned
        /// straight to a DataRow field.
        /// </summary>
        internal static object getString(XmlNode n)
        {
            if (n == null || string.IsNullOrEmpty(n.InnerText))
                return DBNull.Value;
            return n.InnerText;
        }

        /// <summary>
        /// Refreshes only the texts of the existing nodes, without rebuilding the tree. It relies
        /// on FillBoxesTreeView naming each top node with its box ID and each child with its mode
        /// number; a child's text shows the mode name and its word count.
        /// </summary>
        internal static void UpdateBoxesTreeView(TreeView tvBoxes, DataDefinition dataSet1)
        {
            tvBoxes.BeginUpdate();
            foreach (TreeNode n in tvBoxes.Nodes)
            {
                DataDefinition.BoxesRow bRow = dataSet1.Boxes.FindByID(new Guid(n.Name));
                n.Text = string.Format("{0}", bRow.Name);

                foreach (TreeNode children in n.Nodes)
                {
                    int languageMode = Convert.ToInt32(children.Name);
                    children.Text = string.Format("{0} ({1})", GetModeName(languageMode), dataSet1.WordModes.GetWordCount(bRow.ID, languageMode));
                }
            }
            tvBoxes.EndUpdate();

        }

        /// <summary>
        /// Rebuilds the tree with one node per box, ordered by DisplayNo, and one child per visible
        /// mode, then restores the earlier selection by node name.
        /// </summary>
        internal static void FillBoxesTreeView(TreeView tvBoxes, DataDefinition dataSet1)
        {
            tvBoxes.BeginUpdate();
            // The selection is remembered by node names, because Clear destroys the node objects.
            // A selected child yields its parent's box ID and its own mode number, while a
            // selected box yields only its ID.
            string selectedParent = tvBoxes.SelectedNode != null && tvBoxes.SelectedNode.Parent != null ? tvBoxes.SelectedNode.Parent.Name : (tvBoxes.SelectedNode != null) ? tvBoxes.SelectedNode.Name : "";
            string selectedChild = tvBoxes.SelectedNode != null && tvBoxes.SelectedNode.Parent != null ? tvBoxes.SelectedNode.Name : "";

            tvBoxes.Nodes.Clear();

            foreach (DataDefinition.BoxesRow bRow in dataSet1.Boxes.Select("", "DisplayNo"))
            {
                TreeNode n = tvBoxes.Nodes.Add(bRow.ID.ToString(), string.Format("{0}", bRow.Name));
                foreach (int mode in AvailableModes)
                {
                    // Modes 12 and 21 are always listed; the other modes from AvailableModes
                    // appear only when ShowLang3ExtendedBoxes is set.
                    if (bralevoSettings.ShowLang3ExtendedBoxes || mode == 12 || mode == 21)
                        n.Nodes.Add(mode.ToString(), string.Format("{0} ({1})", GetModeName(mode), dataSet1.WordModes.GetWordCount(bRow.ID, mode)));
                }
            }

            // If the old box is gone, nothing is reselected. If the old mode no longer appears
            // under it, the selection is not set to that mode.
            if (!string.IsNullOrEmpty(selectedParent))
            {
                TreeNode[] results = tvBoxes.Nodes.Find(selectedParent, false);
                if (results.Length > 0)
                {
                    if (!string.IsNullOrEmpty(selectedChild))
                    {
                        results = results[0].Nodes.Find(selectedChild, false);
                        if (results.Length > 0)
                        {
                            tvBoxes.SelectedNode = results[0];
                        }
                    }
                    else
                    {
                        tvBoxes.SelectedNode = results[0];
                    }
                }
                if (tvBoxes.SelectedNode != null)
                    tvBoxes.SelectedNode.EnsureVisible();

            }
            tvBoxes.EndUpdate();
        }

        internal static string GetModeName(int languageMode)
        {
            // The tens digit and the units digit each pick a language setting, e.g. mode 23 gives
            // the values of "Lang2" and "Lang3" joined by " - ".
            return string.Format("{0} - {1}", bralevoSettings["Lang" + (languageMode / 10)], bralevoSettings["Lang" + (languageMode % 10)]);
        }

        /// <summary>
        /// Only modes 12 and 21 unless UseAdditionalLang is set, in which case all six modes are
        /// returned.
        /// </summary>
        internal static int[] AvailableModes
        {
            get 
            {
                if (bralevoSettings.UseAdditionalLang)
                    return AllModes;
                else
                    return new int[] { 12, 21 }; 
            }
        }

        private static int[] AllModes
        {
            get
            {
                // Each two-digit code pairs two of the three language numbers, in the order
                // GetModeName shows them. A new array is returned on each call.
                return new int[] { 12, 21, 23, 32, 31, 13 }; 
            }
        }

        /// <summary>
        /// Reads the dictionary text file line by line into a four-column DataTable, reports
        /// progress every 1000 entries and publishes the result in Dictionary only when it is
        /// complete. Any error is shown in a message box.
        /// </summary>
        internal static void LoadDictAsync(BackgroundWorker bgLoader)
        {
            try
            {
                if (!string.IsNullOrEmpty(bralevoSettings.DictionaryPath) && File.Exists(bralevoSettings.DictionaryPath))
                {
                    DataTable dictionaryTable = new DataTable();
                    dictionaryTable.Columns.Add();
                    dictionaryTable.Columns.Add();
                    dictionaryTable.Columns.Add();
                    dictionaryTable.Columns.Add();
                    // DictColumn1 to DictColumn3 are 1-based positions, e.g. DictColumn1 = 2
                    // renames the second column to l1. The column that is not renamed keeps its
                    // default name and is removed after loading.
                    dictionaryTable.Columns[bralevoSettings.DictColumn1 - 1].ColumnName = "l1";
                    dictionaryTable.Columns[bralevoSettings.DictColumn2 - 1].ColumnName = "l2";
                    dictionaryTable.Columns[bralevoSettings.DictColumn3 - 1].ColumnName = "l3";

                    
                    char[] e = new char[]{' '};
                    char[] pron = new char[]{'[',']'};
                    char[] type = new char[] { '/' };
                    string input = null;
                    int count = 0;
                    System.Diagnostics.Stopwatch s = new System.Diagnostics.Stopwatch();
                    FileStream f;
                    try
                    {
                        f = new FileStream(bralevoSettings.DictionaryPath, FileMode.Open, FileAccess.Read);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    StreamReader sr = new StreamReader(f, System.Text.Encoding.UTF8, false, ((int)f.Length) - 1);
                    // The first line of the file is read and discarded before any entries are
                    // parsed.
                    sr.ReadLine();

                    s.Start();
                    dictionaryTable.BeginLoadData();
                    while ((input = sr.ReadLine()) != null)
                    {
                        // Lines without both a '[' and a '/' are skipped, so the splits below
                        // always find their parts.
                        if (input.IndexOf('[') < 0 || input.IndexOf('/') < 0)
                            continue;
                        // The first two space-separated tokens fill the first two columns. The
                        // third value is the text between the first '[' and the next ']', and the
                        // fourth is the text after the first '/' with slashes trimmed, e.g. "a b
                        // [c] /d/" gives "a", "b", "c", "d".
                        string[] words = input.Split(e, 3);
                        words[2] = input.Split(pron)[1];
                        dictionaryTable.Rows.Add(words[0], words[1], words[2], input.Split(type, 2)[1].Trim('/'));
                        count++;
                        // Progress is reported as the number of entries so far, and only when a
                        // worker is passed that supports progress reports.
                        if (count % 1000 == 0 && bgLoader != null && bgLoader.WorkerReportsProgress)
                            bgLoader.ReportProgress(count);
                    }
                    sr.Close();
                    s.Stop();

                    // Columns are removed from the end backwards so the indexes still to be
                    // visited stay valid; only columns named with a leading "l" remain.
                    for (int i = dictionaryTable.Columns.Count - 1; i > -1; i--)
                    {
                        DataColumn c = dictionaryTable.Columns[i];
                        if (!c.ColumnName.StartsWith("l"))
                            dictionaryTable.Columns.Remove(c);
                    }
                    Console.WriteLine(s.Elapsed.ToString());
                    dictionaryTable.EndLoadData();
                    // The table is assigned only after it is fully built, so readers of Dictionary
                    // never see it half loaded.
                    Global.Dictionary = dictionaryTable;
                }
                else
                    Dictionary = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

    }

    struct WordAction
    {
        internal int Mode;
        internal bool Skip;
        internal bool Correct;

        /// <summary>
        /// Assigns all three fields in one call.
        /// </summary>
        internal void set(bool skipWord, bool isCorrect, int mode)
        {
            Skip = skipWord;
            Correct = isCorrect;
            this.Mode = mode;

        }
    }

    /// <summary>
    /// Pairs an integer key with a string. ToString returns the value, so anything that displays
    /// the object through ToString shows the text rather than the key.
    /// </summary>
    class KeyValue
    {
        private string m_Value;
        private int m_Key;

        internal KeyValue(int key, string value)
        {
            m_Key = key;
            m_Value = value;
        }
        internal string Value
        {
            get { return m_Value; }
        }
        internal int Key
        {
            get { return m_Key; }
        }
        public override string ToString()
        {
            return Value;
        }

    }
}
