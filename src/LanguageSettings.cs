/*
 * Provides a settings panel for one language: a keyboard layout picked from the installed input
 * languages, a dictionary column from 1 to 4, a Pinyin flag and a hidden tooltip font size. The
 * constructor fills the layout list, hides the panel and places it below a reference control.
 * Callers read and write the values through the Setting properties and Pinyin.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Drawing;

namespace nordeRen
{
    public partial class LanguageSettings : UserControl
    {
        public LanguageSettings(Control refControl)
        {
            InitializeComponent();
            this.Visible = false;
            
            LoadLanguages();
            // Placed 10 pixels from the left and 5 pixels below the reference control's bottom,
            // e.g. Y 40 with height 20 gives Y 65.
            this.Location = new Point(10, refControl.Location.Y + refControl.Height + 5);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics; 
            // Width and height are reduced by 1 so the one-pixel border stays inside the control's
            // bounds.
            g.DrawRectangle(Pens.DarkGray, 0, 0, this.Width-1, this.Height - 1);
        }

        /// <summary>
        /// Adds one entry per culture LCID, so when several layouts share a language only the first
        /// one enumerated is listed.
        /// </summary>
        private void LoadLanguages()
        {
            AddToCombobox(null);
            List<int> addedLCIDs = new List<int>();
            foreach (InputLanguage il in InputLanguage.InstalledInputLanguages)
            {
                if (!addedLCIDs.Contains(il.Culture.LCID))
                {
                    AddToCombobox(new KeyValue(il.Culture.LCID, il.LayoutName));
                    addedLCIDs.Add(il.Culture.LCID);
                }
            }
        }


        /// <summary>
        /// Passing null clears the list instead of adding an item.
        /// </summary>
        private void AddToCombobox(KeyValue kv)
        {
            if (kv == null)
            {
                cbLanguageSelect.Items.Clear();
                return;
            }
            cbLanguageSelect.Items.Add(kv);
        }

        /// <summary>
        /// Selects the first item whose key matches; if none matches, the current selection is
        /// kept.
        /// </summary>
        private void SetLanguageSelect(int value)
        {
            foreach (KeyValue kv in cbLanguageSelect.Items)
            {
                if (kv.Key == value)
                {
                    cbLanguageSelect.SelectedItem = kv;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns 0 when nothing is selected, e.g. a stored LCID whose language is no longer
        /// installed.
        /// </summary>
        private int GetLanguageSelect()
        {
            if (cbLanguageSelect.SelectedItem != null)
            {
                return ((KeyValue)cbLanguageSelect.SelectedItem).Key;
            }
            return 0;
        }

        public int SettingLanguageSelect
        {
            get
            {
                return GetLanguageSelect();
            }
            set
            {
                SetLanguageSelect(value);
            }
        }

        public bool Pinyin
        {
            get
            {
                return cbPinyin.Checked;
            }
            set
            {
                cbPinyin.Checked = value;
            }
        }

        /// <summary>
        /// The getter cuts off any fraction; the setter throws ArgumentOutOfRangeException for
        /// values outside the control's range, whose minimum is 6.
        /// </summary>
        public decimal SettingToolTipFontSize
        {
            get
            {
                return (int)nTooltipSize.Value;
            }
            set
            {
                nTooltipSize.Value = value;
            }
        }

        /// <summary>
        /// The setter accepts only 1 to 4, the designer range; NumericUpDown throws
        /// ArgumentOutOfRangeException for other values.
        /// </summary>
        public int SettingDictColumn
        {
            get
            {
                return (int)nDictColumn.Value;
            }
            set
            {
                nDictColumn.Value = value;
            }
        }
    }
}
