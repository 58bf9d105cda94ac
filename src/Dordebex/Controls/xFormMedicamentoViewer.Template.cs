/*
 * Holds the error pattern the form's methods share: the catch joins programId with the four-digit
 * padded MethodId into one code and reports it with PageId.
 */
using System;

namespace Dordebex.Controls
{
    public partial class xFormMedicamentoViewer
    {
        private void metodoTemplate()
        {
            int MethodId = 9999;
            string PageId = "0";

            try {

            } catch (Exception ex) { posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + MethodId.ToString().PadLeft(4, '0')), ex.Message, PageId, System.Reflection.MethodBase.GetCurrentMethod().Name); }
        }
    }
}
