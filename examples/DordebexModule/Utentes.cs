using System;
using System.Windows.Forms;

namespace Dordebex
{
    /// <summary>
    /// An example module: Main creates it from Modules/Utentes.dll for program 54 and sets the properties it
    /// declares (logInfo, tableId: the patient chosen in the search, programID, staffId); it shows the patient
    /// it was opened for.
    /// </summary>
    public class Utentes : UserControl
    {
        private readonly Label label_patient = new Label { Name = "label_patient", Dock = DockStyle.Top, AutoSize = true };

        public posObjects.logInfo logInfo { get; set; }
        public object tableId { get; set; }
        public long programID { get; set; }
        public string staffId { get; set; }

        public Utentes()
        {
            Controls.Add(label_patient);
            Load += (s, e) => label_patient.Text = "programa " + programID + ", utente " + Convert.ToString(tableId) + ", utilizador " + staffId;
        }
    }
}
