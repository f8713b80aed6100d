/*
 * Edits indexed phone numbers in a two-column grid and tracks whether they have been changed. The
 * control never talks to a device: its two buttons raise ReadRequested and WriteRequested for
 * subscribers, and Numbers converts between grid rows and PhoneNumber objects. Any cell change
 * sets the unsaved flag; loading Numbers or finishing a button handler clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelnoZo.UsbDevices.Common;

namespace TelnoZo.UsbDevices.GSMs
{
    public partial class PhonesControl : UserControl
    {
        public event EventHandler<EventArgs> ReadRequested;
        public event EventHandler<EventArgs> WriteRequested;

        /// <summary>
        /// Only read while Numbers is assigned, so changing it later does not recolour existing
        /// rows.
        /// </summary>
        private int m_OverwritableNumbersCount;
        public int OverwritableNumbersCount
        {
            get
            {
                return m_OverwritableNumbersCount;
            }
            set
            {
                m_OverwritableNumbersCount = value;
            }
        }

        public bool ButtonsVisible
        {
            set
            {
                btReadPhones.Visible = btWritePhones.Visible = value;
                // Leaves 51 pixels below the grid for the visible buttons, or 22 when they are
                // hidden.
                dgvPhones.Size = new Size(dgvPhones.Size.Width, value ? gbPhones.Size.Height - 51 : gbPhones.Size.Height - 22);
            }
            get
            {
                return btReadPhones.Visible;
            }
        }

        private bool m_HasUnsavedChanges=false;

        public bool HasUnsavedChanges
        {
            set
            {
                m_HasUnsavedChanges = value;
            }
            get
            {
                return m_HasUnsavedChanges;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public List<PhoneNumber> Numbers
        {
            get
            {
                List<PhoneNumber> phones = new List<PhoneNumber>();
                foreach (DataGridViewRow row in dgvPhones.Rows)
                {
                  // Column 0 holds the index as text, and a null index converts to 0.
                  phones.Add(new PhoneNumber(Convert.ToInt32(row.Cells[0].Value), (string)row.Cells[1].Value));
                }
                return phones;
            }
            set
            {
                dgvPhones.Rows.Clear();
                foreach (PhoneNumber phone in value)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(dgvPhones,phone.Index.ToString(),phone.StringData);
                    Color color = phone.Index % 2 == 0 ? Color.White : Color.WhiteSmoke;
                    if (phone.Index < m_OverwritableNumbersCount)
                    {
                        // Subtracting 0x1010 lowers green and blue by 16 each, so White (FF,FF,FF)
                        // becomes FF,EF,EF and WhiteSmoke becomes F5,E5,E5.
                        color = Color.FromArgb(color.ToArgb() - 0x1010);
                    }
                    row.DefaultCellStyle.BackColor = color;
                    dgvPhones.Rows.Add(row);
                }
                // Reset after the rows are added, so a freshly loaded list counts as saved.
                m_HasUnsavedChanges = false;
            }
        }

        public PhonesControl()
        {
            InitializeComponent();
        }

        public void Clear()
        {
            dgvPhones.Rows.Clear();
        }

        private void dgvPhones_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex != 1) { return; }
            try
            {
                // The PhoneNumber is built only as a check; any exception it throws is shown and
                // keeps the cell in edit mode.
                new PhoneNumber(e.RowIndex, Convert.ToString(e.FormattedValue));
            }
            catch (Exception ex)
            {
                ExHandler.ShowMsg(ex);
                e.Cancel = true;
            }
        }

        private void dgvPhones_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 1) { return; }
            Object v = dgvPhones.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (v == null || v == (object)string.Empty) { return; }
            string s = v.ToString();
            // Removes every plus sign and any leading zeros, then prefixes one plus: "0048 123"
            // becomes "+48 123", and "000" becomes empty.
            s = s.Replace("+", "").TrimStart('0');
            if (s.Length > 0) { s = s.Insert(0, "+"); }
            dgvPhones.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = s;
        }

        private void dgvPhones_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            m_HasUnsavedChanges = true;
        }

        private void btReadPhones_Click(object sender, EventArgs e)
        {
            OnReadRequested(this, e);
            // Cleared after subscribers return, so the flag ends false even if a handler reloaded
            // or edited rows.
            m_HasUnsavedChanges = false;
        }

        private void btWritePhones_Click(object sender, EventArgs e)
        {
            OnWriteRequested(this, e);
            m_HasUnsavedChanges = false;
        }

        protected void OnReadRequested(object sender, EventArgs e)
        {
            EventHandler<EventArgs> handler = ReadRequested;
            if (handler != null)
                handler(this, e);
        }

        protected void OnWriteRequested(object sender, EventArgs e)
        {
            EventHandler<EventArgs> handler = WriteRequested;
            if (handler != null)
                handler(this, e);
        }
    }
}
