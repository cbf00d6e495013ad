using System;
using System.Collections.Generic;
using System.Data;

namespace nordeRen
{
    public partial class DataDefinition
    {
        public partial class WordModesDataTable
        {
            /// <summary>
            /// Anzahl der Vokabeln eines Fachs in einer Sprachkombination
            /// </summary>
            public int GetWordCount(Guid boxID, int languageMode)
            {
                return GetWords(boxID, languageMode).Count;
            }

            /// <summary>
            /// Die Vokabeln eines Fachs in einer Sprachkombination
            /// </summary>
            public List<WordsRow> GetWords(Guid boxID, int languageMode)
            {
                List<WordsRow> result = new List<WordsRow>();
                foreach (WordModesRow r in this.Rows)
                {
                    if (r.RowState != DataRowState.Deleted && !r.IsBoxIDNull() && r.BoxID == boxID && r.LanguageMode == languageMode)
                        result.Add(r.WordsRow);
                }
                return result;
            }
        }

        public partial class WordsRow
        {
            /// <summary>
            /// Die Statistik der Vokabel für eine Sprachkombination; fehlt sie, wird sie angelegt.
            /// </summary>
            public WordModesRow GetWordModesRow(int languageMode)
            {
                foreach (WordModesRow r in this.GetWordModesRows())
                {
                    if (r.LanguageMode == languageMode)
                        return r;
                }
                WordModesDataTable table = ((DataDefinition)this.Table.DataSet).WordModes;
                WordModesRow row = table.NewWordModesRow();
                row.WordID = this.ID;
                row.LanguageMode = languageMode;
                table.AddWordModesRow(row);
                return row;
            }

            /// <summary>
            /// Legt die Vokabel in das erste Fach der Lernkartei.
            /// </summary>
            public void MoveIntoFirstBox(int languageMode)
            {
                this.GetWordModesRow(languageMode).BoxID = ((BoxesRow)this.GetBoxes()[0]).ID;
            }

            /// <summary>
            /// Legt die Vokabel in das nächste Fach; im letzten Fach bleibt sie liegen.
            /// </summary>
            public void MoveIntoNextBox(int languageMode)
            {
                WordModesRow mode = this.GetWordModesRow(languageMode);
                DataRow[] boxes = this.GetBoxes();
                int index = mode.IsBoxIDNull() ? -1 : Array.IndexOf(boxes, mode.BoxesRow);
                mode.BoxID = ((BoxesRow)boxes[Math.Min(index + 1, boxes.Length - 1)]).ID;
            }

            private DataRow[] GetBoxes()
            {
                return ((DataDefinition)this.Table.DataSet).Boxes.Select("", "DisplayNo");
            }
        }
    }
}
