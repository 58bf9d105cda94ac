/*
 * Lets the user pick or type a product name, add a dosage note and send both to subscribers of
 * otherDrugsEmitter. Load fills the combo from the stored table, and pressing Enter reveals the
 * dosage panel and captures the name. Add stores the name when no row matches, raises the event
 * and closes. Closing always raises the event again with Successful false.
 */
using static Dordebex.posObjects;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Dordebex
{
    public partial class xFormOtherDrugs : DevExpress.XtraEditors.XtraForm
    {
        public class xFormOtherDrugsArgs : EventArgs
        { 
            public bool Successful { get; set; }
            public string Nome { get; set; }
            public string Posologia { get; set; }
        }
        public event EventHandler<xFormOtherDrugsArgs> otherDrugsEmitter;

        /// <summary>
        /// Holds only the name captured on Enter; the Add handler reads Nome from here, not from
        /// the combo.
        /// </summary>
        private xFormOtherDrugsArgs OtherDrugsArgs = new xFormOtherDrugsArgs();
        private logInfo LogInfo;
        /// <summary>
        /// Filled once at load; the add and remove handlers match names against it.
        /// </summary>
        private dbTITANIUM.OtherDrugsDataTable _dtOtherDrugs;
        public xFormOtherDrugs(posObjects.logInfo logInfo)
        {
            InitializeComponent();
            LogInfo = logInfo;
        }

        private void xFormOtherDrugs_Load(object sender, EventArgs e)
        {
            sB_AdicionarAReceita.ImageOptions.Image = posUtils.resizeImage(imgToolBar.add, new System.Drawing.Size(16, 16));
            GetAllDrugsAndLoadToCombo();
        }

        private void GetAllDrugsAndLoadToCombo()
        {
            int ErrNo = 2;
            const string strTipoMsg = "0";
            try
            {
                _dtOtherDrugs = posAccessBD.getAllOtherDrugs(LogInfo);
                _dtOtherDrugs.ToList().OrderBy(row => row.Name).ToList().ForEach(row => cbE_DrugName.Properties.Items.Add(row.Name));
            }
            catch (Exception excep)
            {
                // The code is "96" followed by ErrNo padded to four digits, so ErrNo 2 gives
                // 960002.
                posAccessBD.msgBox(LogInfo
                    , (Convert.ToInt64("96" + ErrNo.ToString().PadLeft(4, '0')))
                    , excep.Message
                    , strTipoMsg
                    , System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void InsertOtherDrug()
        {
            int ErrNo = 3;
            const string strTipoMsg = "0";
            try
            {
                // A new one-row table with Active set and the combo's current text as Name is
                // passed to insertOtherDrugs.
                var dt = new dbTITANIUM.OtherDrugsDataTable();
                var newRow = dt.NewOtherDrugsRow();
                newRow.Active = true;
                newRow.Name = cbE_DrugName.Text;
                dt.Rows.Add(newRow);

                posAccessBD.insertOtherDrugs(LogInfo, dt);
                // Closing here raises FormClosed, so for a new name the Successful false event
                // reaches subscribers before the Add handler raises its true one.
                this.Close();

            }
            catch (Exception excep)
            {
                posAccessBD.msgBox(LogInfo
                    , (Convert.ToInt64("96" + ErrNo.ToString().PadLeft(4, '0')))
                    , excep.Message
                    , strTipoMsg
                    , System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void RemoveOtherDrug()
        {
            // Empty text does nothing; both sides are trimmed, so " X " matches a stored "X".
            if (!String.IsNullOrEmpty(cbE_DrugName.Text))
            {
                var exist = _dtOtherDrugs
                    .ToList()
                    .Where(row => row.Name.Trim() == cbE_DrugName.Text.Trim()).Any();

                if (exist)
                {
                    var matched = _dtOtherDrugs
                        .Where(row => row.Name.Trim() == cbE_DrugName.Text.Trim())
                        .FirstOrDefault();
                    var id = matched.ID;

                    // Deletes by the ID of the first trimmed match when several rows share the
                    // name.
                    posAccessBD.removeOtherDrugs(LogInfo, id);
                    // This removes the combo item holding the stored name that matched.
                    cbE_DrugName.Properties.Items.Remove(matched.Name);
                    cbE_DrugName.Text = String.Empty;
                }
            }
        }

        private void lb_delete_Click(object sender, EventArgs e)
        {
            // Hides the dosage panel, clears name and dosage, and disables Add until Enter is
            // pressed again.
            gc_otherDrug.Visible = false;
            cbE_DrugName.EditValue = null;
            memoEdit1.Text = String.Empty;
            sB_AdicionarAReceita.Enabled = false;
        }

        private void sB_AdicionarAReceita_Click(object sender, EventArgs e)
        {
            // An insert happens only when no stored row matches the trimmed EditValue.
            var exist = _dtOtherDrugs.ToList().Where(row => row.Name.Trim() == cbE_DrugName.EditValue.ToString().Trim()).Any();

            if (!exist) InsertOtherDrug();

            // Nome is the text captured on Enter, while Posologia is read from the memo now.
            otherDrugsEmitter?.Invoke((object)sender, new xFormOtherDrugsArgs()
            {
                Successful = true
                          ,
                Nome = OtherDrugsArgs.Nome
                          ,
                Posologia = memoEdit1.Text
            });

            this.Close();
        }

        private void xFormOtherDrugs_FormClosed(object sender, FormClosedEventArgs e)
        {
            otherDrugsEmitter?.Invoke((object)sender, new xFormOtherDrugsArgs() { Successful = false });
        }

        private void cbE_DrugName_KeyDown(object sender, KeyEventArgs e)
        {
            int ErrNo = 4;
            const string strTipoMsg = "01";
            try
            {
                // Only Return is handled: it shows the panel titled with the name in brackets and
                // enables Add.
                if (e.KeyCode == Keys.Return)
                {
                    gc_otherDrug.Visible = true;
                    gc_otherDrug.Text = "[" + cbE_DrugName.Text + "]";
                    OtherDrugsArgs.Nome = cbE_DrugName.Text;
                    sB_AdicionarAReceita.Enabled = true;
                }
            }
            catch (Exception excep)
            {
                posAccessBD.msgBox(LogInfo
                    , (Convert.ToInt64("96" + ErrNo.ToString().PadLeft(4, '0')))
                    , excep.Message
                    , strTipoMsg
                    , System.Reflection.MethodBase.GetCurrentMethod().Name);
            } 
        }

        private void sB_RemoveOtherDrug_Click(object sender, EventArgs e)
        {
            RemoveOtherDrug();
        }
    }
}
