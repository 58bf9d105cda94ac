namespace Dordebex
{
    /// <summary>Ids of the Main window's programs that the controls open by id (publicSelectProgram).</summary>
    public class posMain
    {
        public enum programs : int
        {
            /// <summary>The documents program (57: its permissions are the p57_ features).</summary>
            Factura_Documento = 57
        }
    }
}
