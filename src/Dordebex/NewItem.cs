/*
 * A user control that adds or edits one entry of the programs table: a target (a file path, or an
 * address when isEexterno is false), a display name, and whether the entry belongs to everyone or
 * only to the logged-in staff member. The caller sets isEexterno, LogInfo and id before the
 * control loads, because NewItem_Load reads all three to configure the editors and prefill an
 * existing row. The confirm button is enabled only while both text boxes hold text. Confirming
 * validates the target, writes the row into the shared table, saves it through posAccessBD and
 * then calls a method on the grandparent form by reflection so that form can show the change.
 */
namespace Dordebex {
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraBars.ToolbarForm;

    using System.IO;
    using System.Drawing;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Controls;
    using System.Reflection;

    using static Dordebex.posObjects;
    using Dordebex.dbTITANIUMTableAdapters;

    public partial class NewItem : DevExpress.XtraEditors.XtraUserControl {
        private dbTITANIUM.ProgramsDataTable dtPrograms = new dbTITANIUM.ProgramsDataTable();

        /// <summary>
        /// True makes the browse button usable and requires the target to be an existing file;
        /// false hides browse and skips the file check.
        /// </summary>
        public bool isEexterno = false;
        /// <summary>
        /// Must be set before Load; staffRow[0] supplies both the combo's user label and the
        /// Staff_ID that is written.
        /// </summary>
        public logInfo LogInfo = null;
        /// <summary>
        /// -1 means add a new row; any other value is the ID of an existing row to edit, which
        /// FindByID must locate.
        /// </summary>
        public long id = -1;
        private string oldCaption = string.Empty;

        /// <summary>
        /// Keeps the caller's table object, so every row added or edited here is made in that same
        /// table.
        /// </summary>
        public NewItem(ref dbTITANIUM.ProgramsDataTable programs) {
            InitializeComponent();
            dtPrograms = programs;
        }

        private void NewItem_Load(object sender, EventArgs e) {
            try {
                // Parent must be a ToolbarForm, otherwise the cast throws and the catch reports
                // error 181.
                ToolbarForm owner = (ToolbarForm)this.Parent;
                owner.ToolbarFormControl.Items.GetSortedList()[0].Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                buttonEdit_look.Properties.Buttons[0].Image = posUtils.resizeImage(imgToolBar.ellipsis, new Size(24, 24));
                buttonEdit_ok.Properties.Buttons[0].Image = posUtils.resizeImage(imgToolBar.ok, new Size(24, 24));
                if (!isEexterno) {
                    buttonEdit_look.Properties.Buttons[0].Visible = false;
                    buttonEdit_look.Properties.AutoHeight = false;
                    buttonEdit_look.Properties.NullValuePrompt = "www.";
                }

                // Index 0 means shared by all users and index 1 means the current user only; the
                // confirm handler maps these to a null or a set Staff_ID.
                comboBoxEdit.Properties.Items.Add("(Todos)");
                comboBoxEdit.Properties.Items.Add(posUtils.getUserName(LogInfo.staffRow[0]).ToLower() + " (" + LogInfo.staffRow[0].Utilizador + ")");
                comboBoxEdit.SelectedIndex = 0;

                if (id != -1) {
                    buttonEdit_look.Text = dtPrograms.FindByID(id).File;
                    buttonEdit_ok.Text = dtPrograms.FindByID(id).Program;

                    oldCaption = dtPrograms.FindByID(id).Program;
                    // Any non-null Staff_ID selects the current-user entry without comparing it
                    // with the logged-in ID.
                    if (!dtPrograms.FindByID(id).IsStaff_IDNull()) comboBoxEdit.SelectedIndex = 1;
                }

                // Disabled again after prefilling, so confirming needs a fresh edit that runs
                // buttonEdit_EditValueChanged.
                buttonEdit_ok.Properties.Buttons[0].Enabled = false;
            } catch (Exception ex) {
                posAccessBD.msgBox(LogInfo, 181L, ex.Message, string.Empty, "NewItem_Load()");
            }
        }
        private void buttonEditHeader_ButtonClick(object sender, ButtonPressedEventArgs e) {
            OpenFileDialog oFileDialog = new OpenFileDialog();
            if (oFileDialog.ShowDialog() == DialogResult.OK) {
                buttonEdit_look.Text = oFileDialog.FileName;
                // The name is filled only when it is empty; for example, picking C:\tools\calc.exe
                // gives "calc".
                if (buttonEdit_ok.Text.Trim() == string.Empty) buttonEdit_ok.Text = Path.GetFileNameWithoutExtension(oFileDialog.FileName);
            }
        }
        private void buttonEdit_ok_ButtonClick(object sender, ButtonPressedEventArgs e) {
            try {
                if (fileExists()) {
                    if (id != -1) {
                        dtPrograms.FindByID(id).Program = buttonEdit_ok.Text.Trim();
                        dtPrograms.FindByID(id).File = buttonEdit_look.Text.Trim();
                        // Cleared first so that choosing index 0 removes any earlier owner.
                        dtPrograms.FindByID(id).Staff_ID = null;
                        if (comboBoxEdit.SelectedIndex > 0) dtPrograms.FindByID(id).Staff_ID = LogInfo.staffRow[0].ID;
                        posAccessBD.setPrograms(LogInfo, dtPrograms);
                        dtPrograms.AcceptChanges();

                        // The grandparent form must expose a public ManageEditExternoInternet that
                        // takes the row; if it does not, the exception is caught and reported as
                        // error 182.
                        MethodInfo method = ParentForm.ParentForm.GetType().GetMethod("ManageEditExternoInternet");
                        method.Invoke(ParentForm.ParentForm, new object[] { dtPrograms.FindByID(id) });

                        // Only an edit closes the host; an add keeps the control open and clears
                        // it for another entry.
                        Parent.Dispose();
                    } else {
                        // The new ID is the last stored number plus one, so 42 gives 43; a result
                        // of 0 or less adds nothing, but the fields are still cleared.
                        long newId = posAccessBD.getProgramsLastNumber(LogInfo);
                        if (newId > 0) {
                            dbTITANIUM.ProgramsRow programsRow = dtPrograms.NewProgramsRow();
                            programsRow.ID = newId + 1;
                            programsRow.Program = buttonEdit_ok.Text.Trim();
                            // Rows 5 and 6 must exist, since their Program text becomes the group
                            // header of external and internet entries.
                            if (isEexterno) programsRow.GroupHeader = dtPrograms.FindByID(5).Program;
                            else programsRow.GroupHeader = dtPrograms.FindByID(6).Program;
                            // The position follows the last row in table order, so a last
                            // ItemPosition of 12 gives 13; the table must not be empty.
                            programsRow.ItemPosition = Convert.ToInt16(dtPrograms[dtPrograms.Rows.Count - 1].ItemPosition + 1);
                            programsRow.MinAccessLevel = 10;
                            programsRow.File = buttonEdit_look.Text.Trim();
                            if (comboBoxEdit.SelectedIndex > 0) programsRow.Staff_ID = LogInfo.staffRow[0].ID;
                            dtPrograms.AddProgramsRow(programsRow);
                            posAccessBD.setPrograms(LogInfo, dtPrograms);
                            dtPrograms.AcceptChanges();

                            MethodInfo method = ParentForm.ParentForm.GetType().GetMethod("ManageAddExternoInternet");
                            method.Invoke(ParentForm.ParentForm, new object[] { programsRow });
                        }
                    }

                    // Clearing both fields fires EditValueChanged, which disables the confirm
                    // button again.
                    buttonEdit_look.EditValue = null;
                    buttonEdit_ok.EditValue = null;
                    buttonEdit_look.Focus();
                }
            } catch (Exception ex) {
                posAccessBD.msgBox(LogInfo, 182L, ex.Message, string.Empty, "buttonEdit_ok_ButtonClick()");
            }
        }

        private bool fileExists() {
            // Errors from the previous attempt are removed first, so a corrected path no longer
            // shows the mark.
            dxErrorProvider.ClearErrors();
            if (isEexterno) {
                if (File.Exists(buttonEdit_look.Text.Trim())) return true;
                else {
                    dxErrorProvider.SetError(buttonEdit_look, "destino inválido", ErrorType.Critical);
                    return false;
                }
            } else return true;
        }
        private void buttonEdit_EditValueChanged(object sender, EventArgs e) {
            if (buttonEdit_look.Text.Trim() != string.Empty && buttonEdit_ok.Text.Trim() != string.Empty) buttonEdit_ok.Properties.Buttons[0].Enabled = true;
            else buttonEdit_ok.Properties.Buttons[0].Enabled = false;
        }

    }
}
