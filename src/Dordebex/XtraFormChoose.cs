/*
 * Lets the user either create a patient record in the external software or pick or type an
 * existing ID, then passes that ID with the patient data to posMitavia.callSoftware and closes the
 * dialog with OK. The caller fills the public fields before showing the form. Load adds _softType
 * to the title and, for VisiodentImaging, skips straight to manual ID entry. _externNumber is the
 * shared result: the creation, selection and typing handlers write it, and the OK handler reads
 * it.
 */
using System;
using System.Windows;
using System.Data;
using static Dordebex.posObjects;
using posMitavia = Dordebex.posConnsoft;

namespace Dordebex
{
    public partial class XtraFormChoose : DevExpress.XtraEditors.XtraForm
    {
        public logInfo _logInfo = new logInfo();
        public dbTITANIUM.SettingsDataTable _dtSettings = new dbTITANIUM.SettingsDataTable();
        public string _softType = string.Empty;
        public System.Drawing.Image _softImage = null;
        public string _patientNumber = string.Empty;
        public string _patientName = string.Empty;
        public DateTime _birthday = DateTime.Now;
        public string _sex = string.Empty;
        public DataTable _softTable = new DataTable();
        public string _externNumber = string.Empty;
        /// <summary>
        /// Set only in Load, for VisiodentImaging. It makes simpleButton_exist_Click show the text
        /// box instead of the lookup list.
        /// </summary>
        bool idByInput = false;

        public XtraFormChoose()
        {
            InitializeComponent();
        }

        private void XtraFormChoose_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + " " + _softType;

            simpleButton_ok.Image = _softImage;

            //Visiodent has ID Input manual , so we dont have to select from list

            if (_softType == posMitavia.softwareType.VisiodentImaging.ToString())
            {
                idByInput = true;
                // Calling the handler directly reuses its layout switch. idByInput must be set
                // first, or the lookup list would be shown instead.
                simpleButton_exist_Click(new object(), new EventArgs());
            }
        }

        private void simpleButton_new_Click(object sender, EventArgs e)
        {
            _externNumber = posMitavia.createNew(_logInfo, _dtSettings, _patientNumber, _patientName, _softType, _birthday, _sex);

            labelControl1.Text = _externNumber;
            simpleButton_new.Visible = false;
            simpleButton_exist.Visible = false;
            simpleButton_ok.Visible = true;

            System.Threading.Thread.Sleep(500);

            // The OK step runs without a further click, so the number returned by createNew goes
            // straight to callSoftware.
            simpleButton_ok_Click(new object(), new EventArgs());  
        }

        private void simpleButton_exist_Click(object sender, EventArgs e)
        {
            labelControl1.Text = string.Empty;
            simpleButton_new.Visible = false;
            simpleButton_exist.Visible = false;

            if (idByInput)
            {
                labelControl2.Visible = true;
                textEdit_externPatientID.Visible = true;
            }
            else
            {
                lookUpEdit_find.Visible = true;

                // The list is fetched only when _softTable has no rows, so a table filled by the
                // caller is reused.
                if (_softTable.Rows.Count == 0)
                    _softTable = posMitavia.getPatientList(_logInfo, _dtSettings, _softType);

                lookUpEdit_find.Properties.DataSource = _softTable;
                // The lookup shows column "nome" and holds column "id" as its EditValue, which the
                // change handler copies into _externNumber.
                lookUpEdit_find.Properties.DisplayMember = "nome";
                lookUpEdit_find.Properties.ValueMember = "id";
            }
  
            simpleButton_ok.Visible = true;
        }

        private void lookUpEdit_find_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the selection resets _externNumber, so OK would then pass an empty ID.
            if (lookUpEdit_find.EditValue == null)
            {
                _externNumber = string.Empty;
                return;
            }

            _externNumber = lookUpEdit_find.EditValue.ToString();

            //Sidexis may give negative ids.

            if (_softType == posMitavia.softwareType.Sidexis.ToString())
            {
                // Example: for id -3, the name and birthday are read from the row matching "id =
                // '-3'", and _externNumber becomes _patientNumber.
                if (Convert.ToInt32(_externNumber) < 0)
                {
                    _patientName = _softTable.Select("id = '" + _externNumber + "'")[0]["nome"].ToString();
                    _birthday = Convert.ToDateTime(_softTable.Select("id = '" + _externNumber + "'")[0]["birth"].ToString());
                    _externNumber = _patientNumber; //As we can't know the Sidexis Intern ID , we will use our internal Patient ID
                }
            }
        }

        private void textEdit_externPatientID_EditValueChanged(object sender, EventArgs e)
        {
            _externNumber = textEdit_externPatientID.EditValue.ToString();
        }

        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            posMitavia.callSoftware(_logInfo, _dtSettings, _externNumber, _patientName, _softType, _birthday, _sex);

            // Setting DialogResult closes a form that was shown modally and reports OK to the
            // caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
