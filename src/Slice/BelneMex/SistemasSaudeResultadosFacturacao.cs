/*
 * Holds one billing result: an invoice number, the patient and entity amounts, and a table of the
 * patient's analyses.
 */
using System.Data;

namespace Slice.BelneMex
{
    public class SistemasSaudeResultadosFacturacao
    {
        string _numeroFactura;
        double _valorDoente;
        double _valorEntidade;
        DataTable _analisesDoenteProcesso;

        public SistemasSaudeResultadosFacturacao(string numeroFactura, double valorDoente, double valorEntidade, DataTable analisesDoenteProcesso)
        {
            _numeroFactura=numeroFactura;
            _valorDoente=valorDoente;
            _valorEntidade=valorEntidade;
            _analisesDoenteProcesso=analisesDoenteProcesso;
        }

        public string NumeroFactura
        {
            // A null invoice number reads as empty.
            get { return (_numeroFactura == null) ? string.Empty : _numeroFactura; }
        }

        public double ValorDoente
        {
            get { return _valorDoente; }
        }
        public double ValorEntidade
        {
            get { return _valorEntidade; }
        }

        public double ValorTotal
        {
            // Computed on each read: 3.5 from the patient and 10 from the entity give 13.5.
            get { return _valorDoente+_valorEntidade; }
        }

        public DataTable AnalisesDoenteProcesso
        {
            get { return _analisesDoenteProcesso; }
        }
    }
}
