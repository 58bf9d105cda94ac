using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dordebex
{
    /// <summary>
    /// A sticky note of the staff member inside Main's MDI area. Its text, place and size are kept in
    /// StaffStickyNotes (Location as "{X=..,Y=..}", Size as "width,height", as Main reads them back) and saved
    /// with setStaffStickyNotes when the note is moved, resized or its text left; closing it deletes it.
    /// </summary>
    public class StickyNote : XtraForm
    {
        public posObjects.logInfo LogInfo = null;
        public dbTITANIUM.StaffStickyNotesRow staffStickyNotesRow = null;

        private readonly MemoEdit memoEdit_note = new MemoEdit();
        private bool loaded = false;

        public StickyNote()
        {
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(200, 150);
            Text = "nota";
            BackColor = Color.LightYellow;
            memoEdit_note.Name = "memoEdit_note";
            memoEdit_note.Dock = DockStyle.Fill;
            Controls.Add(memoEdit_note);
            Load += StickyNote_Load;
            memoEdit_note.Leave += (s, e) => save();
            ResizeEnd += (s, e) => save();
            FormClosed += StickyNote_FormClosed;
        }

        private void StickyNote_Load(object sender, EventArgs e)
        {
            if (staffStickyNotesRow == null)
            {
                dbTITANIUM.StaffStickyNotesDataTable dt = new dbTITANIUM.StaffStickyNotesDataTable();
                staffStickyNotesRow = dt.NewStaffStickyNotesRow();
                staffStickyNotesRow.Staff_ID = LogInfo.staffRow[0].ID;
                staffStickyNotesRow.Location = Location.ToString();
                staffStickyNotesRow.Size = Size.Width + "," + Size.Height;
                dt.AddStaffStickyNotesRow(staffStickyNotesRow);
                save();
            }
            else if (!staffStickyNotesRow.IsNoteNull()) memoEdit_note.Text = staffStickyNotesRow.Note;
            loaded = true;
        }

        private void save()
        {
            if (staffStickyNotesRow == null || staffStickyNotesRow.RowState == DataRowState.Deleted) return;
            if (loaded)
            {
                staffStickyNotesRow.Note = memoEdit_note.Text;
                staffStickyNotesRow.Location = Location.ToString();
                staffStickyNotesRow.Size = Size.Width + "," + Size.Height;
            }
            dbTITANIUM.StaffStickyNotesDataTable dt = (dbTITANIUM.StaffStickyNotesDataTable)staffStickyNotesRow.Table;
            if (dt.GetChanges() == null) return;
            posAccessBD.setStaffStickyNotes(LogInfo, dt);
            // The saved table is read back so the new note gets its stored ID.
            dbTITANIUM.StaffStickyNotesDataTable stored = posAccessBD.getStaffStickyNotes(LogInfo, LogInfo.staffRow[0].ID);
            if (staffStickyNotesRow.RowState == DataRowState.Added && stored != null && stored.Rows.Count > 0)
                staffStickyNotesRow = stored[stored.Rows.Count - 1];
            else dt.AcceptChanges();
        }

        private void StickyNote_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (staffStickyNotesRow == null || Application.OpenForms.Count == 0) return;
            dbTITANIUM.StaffStickyNotesDataTable dt = (dbTITANIUM.StaffStickyNotesDataTable)staffStickyNotesRow.Table;
            staffStickyNotesRow.Delete();
            posAccessBD.setStaffStickyNotes(LogInfo, dt);
        }
    }
}
