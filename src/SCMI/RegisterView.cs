/*
 * User control that edits one Register as two grids, a daily list and a weekly list of ProgramItem
 * entries, plus an Off/Daily/Weekly choice made with three radio buttons. RegType must be set
 * before RegisterData is assigned or read, because it picks the column header, whether the value
 * column is formatted and parsed as a float or a byte, and the range the edit handlers clamp to.
 * The RegisterData setter fills one grid row per list item, and the getter rebuilds the lists from
 * the rows in the same order. Pressing Delete marks a row with "---", which the getter turns into
 * a fresh ProgramItem.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using TelnoZo.UsbDevices.Common;

namespace TelnoZo.UsbDevices.SCMI
{
  public partial class RegisterView : UserControl
  {
    ERegType m_RegType;

    public RegisterView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Shows the group box title; being Localizable, the designer keeps its text in the per-culture
    /// resources.
    /// </summary>
    [Localizable(true)]
    public string Caption
    {
      get {  return  gbRegister.Text; }
      set { gbRegister.Text =  value;  }
    }

    public ERegType RegType
    {
      get { return m_RegType; }
      set 
      { 
        m_RegType = value;
        // The value column is index 1 in the daily grid but index 2 in the weekly grid, because
        // the weekly grid has the day column first. Any unlisted type gets "Cor". Only headers
        // change here; rows already shown are not reformatted.
        switch (value)
        {
          case ERegType.Attenuation:
          default:
            dgvDaily.Columns[1].HeaderText =
            dgvWeekly.Columns[2].HeaderText = "Cor";
            break;
          case ERegType.CompMaxSpeed:
            dgvDaily.Columns[1].HeaderText =
            dgvWeekly.Columns[2].HeaderText = "MSp";
            break;
          case ERegType.Dhw:
            dgvDaily.Columns[1].HeaderText =
            dgvWeekly.Columns[2].HeaderText = "0/1";
            break;
        }
      }
    }

    /// <summary>
    /// Checking one radio button unchecks the others in the group box. The setter maps any unlisted
    /// value to Off, and the getter tests Daily, then Weekly, and falls back to Off.
    /// </summary>
    public ERegActivation Activation
    {
      set 
      {
        switch (value)
        {
          case ERegActivation.Off:
          default:
            rbOff.Checked = true;
            break;
          case ERegActivation.Daily:
            rbDaily.Checked = true;
            break;
          case ERegActivation.Weekly:
            rbWeekly.Checked = true;
            break;
        }
      }
      get
      {
        if (rbDaily.Checked)
          return ERegActivation.Daily;
        else if (rbWeekly.Checked)
          return ERegActivation.Weekly;
        else
          return ERegActivation.Off;
      }
    }

    /// <summary>
    /// Hidden from the designer because the value is built from grid content on each read, and the
    /// setter needs a non-null Register.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Register RegisterData
    {
      set
      {
        // Both grids are emptied first so that row i always matches list item i, which the getter
        // depends on.
        dgvDaily.Rows.Clear();
        dgvWeekly.Rows.Clear();
        foreach (ProgramItem pi in value.ProgramDaily)
        {
          if (pi.IsValid)
          {
            // Attenuation shows CorFloat with one decimal, so -2.5 becomes "-2.5"; every other
            // type shows CorByte as a whole number. Invalid items show "---" in both cells.
            if (m_RegType == ERegType.Attenuation)
              dgvDaily.Rows.Add(pi.Time.ToString("HH:mm"),
                                pi.CorFloat.ToString("F1"));
            else
              dgvDaily.Rows.Add(pi.Time.ToString("HH:mm"),
                                pi.CorByte.ToString());
          }
          else
            dgvDaily.Rows.Add("---", "---");
        }
        DataGridViewRow dgvr;
        foreach (ProgramItem pi in value.ProgramWeekly)
        {
          if (pi.IsValid)
          {
            // The weekly row is built by hand so that its day cell can be given one of the combo
            // items as its value.
            dgvr = new DataGridViewRow();
            if (m_RegType == ERegType.Attenuation)
              dgvr.CreateCells(dgvWeekly, null, pi.Time.ToString("HH:mm"),
                                pi.CorFloat.ToString("F1"));
            else
              dgvr.CreateCells(dgvWeekly, null, pi.Time.ToString("HH:mm"),
                                pi.CorByte.ToString());
            // Time.Day runs 1 to 7 and maps to combo item index 0 to 6, so Day 3 selects the third
            // item. Invalid weekly items get an empty day and "---" in both other cells.
            dgvr.Cells[0].Value =
              ((DataGridViewComboBoxCell)dgvr.Cells[0]).Items[pi.Time.Day - 1];
            dgvWeekly.Rows.Add(dgvr);
          }
          else
            dgvWeekly.Rows.Add(null, "---", "---");
        }
        dgvDaily.AutoResizeRows();
        dgvWeekly.AutoResizeRows();
      }

      get
      {
        // Each read builds a new Register. A row whose time is "---" or cannot be parsed adds a
        // fresh ProgramItem, so the list length always equals the row count.
        Register reg = new Register();
        List<ProgramItem> l_Daily;
        List<ProgramItem> l_Weekly;

        l_Daily = new List<ProgramItem>();
        ProgramItem p;
        foreach (DataGridViewRow dgvr in dgvDaily.Rows)
        {
          p = new ProgramItem();
          try
          {
            // A null cell value throws here, and the catch below adds an empty item as well.
            if (dgvr.Cells[0].Value.ToString() == "---")
            {
              l_Daily.Add(p);
              continue;
            }
            DateTime t = Convert.ToDateTime(dgvr.Cells[0].Value);
            // Parsing a time-only string yields today's date, so the date is replaced with 1 Jan
            // 2000 and only the hour and minute are kept; for example, "07:30" becomes 2000-01-01
            // 07:30.
            t = new DateTime(2000, 1, 1, t.Hour, t.Minute, 0);
            p.Time = t;
          }
          catch
          {
            l_Daily.Add(p);
            continue;
          }
          try
          {
            // A value that fails to parse is ignored, so the item keeps its time and the
            // correction that new ProgramItem gives it. Dhw falls into the byte branch.
            switch (m_RegType)
            {
              case ERegType.Attenuation:
                float f = Convert.ToSingle(dgvr.Cells[1].Value);
                p.CorFloat = f;
                break;
              case ERegType.CompMaxSpeed:
              default:
                byte b = Convert.ToByte(dgvr.Cells[1].Value);
                p.CorByte = b;
                break;
            }
          }
          catch { }
          l_Daily.Add(p);
        }
        reg.ProgramDaily = l_Daily;

        l_Weekly = new List<ProgramItem>();
        foreach (DataGridViewRow dgvr in dgvWeekly.Rows)
        {
          p = new ProgramItem();
          try
          {
            // Only the time column is checked, because Delete leaves the day cell as "" rather
            // than "---".
            if (dgvr.Cells[1].Value.ToString() == "---")
            {
              l_Weekly.Add(p);
              continue;
            }
            DataGridViewComboBoxCell dgvCombo;
            dgvCombo = (DataGridViewComboBoxCell)dgvr.Cells[0];
            // The day is the index of the shown text in the combo items, so the third item gives d
            // = 2 and the date 3 Jan 2000. A day that is not found gives d = -1, and day 0 throws,
            // which makes the row an empty item.
            int d = dgvCombo.Items.IndexOf(dgvCombo.Value.ToString());
            DateTime t = Convert.ToDateTime(dgvr.Cells[1].Value);
            t = new DateTime(2000, 1, d + 1, t.Hour, t.Minute, 0);
            p.Time = t;
          }
          catch
          {
            l_Weekly.Add(p);
            continue;
          }
          try
          {
            switch (m_RegType)
            {
              case ERegType.Attenuation:
                float f = Convert.ToSingle(dgvr.Cells[2].Value);
                p.CorFloat = f;
                break;
              case ERegType.CompMaxSpeed:
              default:
                byte b = Convert.ToByte(dgvr.Cells[2].Value);
                p.CorByte = b;
                break;
            }
          }
          catch { }
          l_Weekly.Add(p);
        }
        reg.ProgramWeekly = l_Weekly;

        return reg;
      }

    }

    private void dgvDaily_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // Passing true selects the whole cell text so that typing replaces it.
      dgvDaily.BeginEdit(true);
    }

    private void dgvDaily_KeyDown(object sender, KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        case Keys.Delete:
          // Marks the current row as an empty slot, which the getter reads as a fresh ProgramItem.
          dgvDaily.CurrentRow.Cells[0].Value = "---";
          dgvDaily.CurrentRow.Cells[1].Value = "---";
          break;
      }
    }

    /// <summary>
    /// Column 0 is rounded to ten minutes: a last digit of 1 to 4 rounds down and 5 to 9 rounds up,
    /// so 07:34 becomes 07:30, 07:35 becomes 07:40 and 23:57 becomes 00:00. A minute already on a
    /// ten keeps the text as typed, and unparseable text, including "---", becomes "00:00".
    /// </summary>
    private void dgvDaily_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      switch (e.ColumnIndex)
      {
        case 0:
          // DateTime
          try
          {
            DateTime dt = Convert.ToDateTime(dgvDaily.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            if (dt.Minute % 10 > 0 && dt.Minute % 10 < 5)
              dgvDaily.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                dt.AddMinutes(-dt.Minute % 10).ToString("HH:mm");
            else if (dt.Minute % 10 >= 5)
              dgvDaily.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                dt.AddMinutes(10 - dt.Minute % 10).ToString("HH:mm");
          }
          catch
          {
            dgvDaily.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "00:00";
          }
          break;
        case 1:
          // float Attentuation, int CompMaxSpeed, bool Dhw
          try
          {
            float f;
            int i;
            // Out-of-range values are clamped: Attenuation to -9.9..9.9, CompMaxSpeed to 30..99,
            // and anything else to 0..1. In-range values keep the text as typed, and text that
            // does not parse becomes "0.0" or "0".
            switch (m_RegType)
            {
              case ERegType.Attenuation:
                f = Convert.ToSingle(dgvDaily.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                if (f < -9.9f)
                  dgvDaily.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = -9.9f;
                if (f > 9.9f)
                  dgvDaily.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 9.9f;
                break;
              case ERegType.CompMaxSpeed:
                i = Convert.ToInt32(dgvDaily.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                if (i < 30)
                  dgvDaily.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 30;
                if (i > 99)
                  dgvDaily.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 99;
                break;
              default:
                i = Convert.ToInt32(dgvDaily.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                if (i < 0)
                  dgvDaily.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                if (i > 1)
                  dgvDaily.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
                break;
            }
          }
          catch
          {
            dgvDaily.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
              m_RegType == ERegType.Attenuation ? "0.0" : "0";
          }
          break;
      }

    }

    private void dgvWeekly_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      dgvWeekly.BeginEdit(true);
    }

    private void dgvWeekly_KeyDown(object sender, KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        case Keys.Delete:
          // Only the time and value cells get "---"; the getter reads the row as empty from the
          // time cell alone.
          dgvWeekly.CurrentRow.Cells[0].Value = "";
          dgvWeekly.CurrentRow.Cells[1].Value = "---";
          dgvWeekly.CurrentRow.Cells[2].Value = "---";
          break;
      }
    }

    /// <summary>
    /// Works the same as the daily handler, but on columns 1 and 2; the day column is not checked
    /// here.
    /// </summary>
    private void dgvWeekly_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      switch (e.ColumnIndex)
      {
        case 1:
          try
          {
            // Rounds to ten minutes as in the daily grid; for example, 18:06 becomes 18:10.
            DateTime dt = Convert.ToDateTime(dgvWeekly.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            if (dt.Minute % 10 > 0 && dt.Minute % 10 < 5)
              dgvWeekly.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                dt.AddMinutes(-dt.Minute % 10).ToString("HH:mm");
            else if (dt.Minute % 10 >= 5)
              dgvWeekly.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                dt.AddMinutes(10 - dt.Minute % 10).ToString("HH:mm");
          }
          catch
          {
            dgvWeekly.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "00:00";
          }
          break;
        case 2:
          try
          {
            float f;
            int i;
            // Uses the same ranges as the daily grid: -9.9..9.9, 30..99, or 0..1.
            switch (m_RegType)
            {
              case ERegType.Attenuation:
                f = Convert.ToSingle(dgvWeekly.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                if (f < -9.9f)
                  dgvWeekly.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = -9.9f;
                if (f > 9.9f)
                  dgvWeekly.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 9.9f;
                break;
              case ERegType.CompMaxSpeed:
                i = Convert.ToInt32(dgvWeekly.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                if (i < 30)
                  dgvWeekly.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 30;
                if (i > 99)
                  dgvWeekly.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 99;
                break;
              default:
                i = Convert.ToInt32(dgvWeekly.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                if (i < 0)
                  dgvWeekly.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                if (i > 1)
                  dgvWeekly.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
                break;
            }
          }
          catch
          {
            dgvWeekly.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
              m_RegType == ERegType.Attenuation ? "0.0" : "0";
          }
          break;
      }
    }
  }
}
