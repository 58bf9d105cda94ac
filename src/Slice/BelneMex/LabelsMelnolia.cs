/*
 * Loads the label table of one program from the utilities service and looks up a label's text or
 * notes by its id. LerLabels must run first. It fetches a compressed DataSet, decompresses it and
 * keeps its MELNOLIA_LABELS table in _dtLabels, which every lookup reads. The lookups filter that
 * table on EL_LABEL_ID and return the first match with trailing spaces removed.
 * AfectaControlComTexto uses a control's Name as the id and sets the control's Text. Every failure
 * is rethrown as LabelsMelnoliaException, and each layer adds its own method name to the message.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Slice.BelneMex
{
    public class LabelsMelnolia
    {
        Slice.servUtilitarios.ServicoUtilitarios _servUtilitarios = null;
        string _key = "";
        string _idPrograma = "";
        DataTable _dtLabels = null;
        
        public LabelsMelnolia(string m_key,string id_programa,Slice.servUtilitarios.ServicoUtilitarios m_servUtilitarios)
        {
            _key = m_key;
            _idPrograma = id_programa;
            _servUtilitarios = m_servUtilitarios;
            _dtLabels = null;
        }

        public void LerLabels()
        {
            try
            {                
                byte[] ficheiro = null;
                // The program id is passed as both of the two id arguments. An empty result means
                // success, and the archive arrives through the out parameter.
                string res = _servUtilitarios.BuscaLabelsDeUmProgramaCompressed(this._key, this._idPrograma, this._idPrograma,out ficheiro); 
                // On "OFF" the user is warned, Ctrl+F12 is sent to the active window and the
                // method returns without throwing. _dtLabels keeps its old value, so after a first
                // call the lookups still fail with the "not read" message.
                if (res == "OFF")
                {
                    MessageBox.Show("A operação em curso não foi efectuada!", "Tempo de Utilizador Expirou", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    System.Windows.Forms.SendKeys.Send("^{F12}");
                    return;
                }
                if (res != string.Empty) throw new Exception("Erro na chamada ao servico BuscaLabelsDeUmProgramaCompressed\n" + res);
                DataSet ds = null;
                ds = CompressaoDataSets.DescomprimeByteArrayParaDataSet(ficheiro);
                // Keeps only the MELNOLIA_LABELS table; if it is absent the field becomes null and
                // lookups report that no labels were read.
                _dtLabels = ds.Tables["MELNOLIA_LABELS"];

                
            }
            catch (Exception ex)
            {
                string m = string.Format("Erro em LerLabels{0}{1}", Environment.NewLine, ex.Message);
                // Every failure, including the service's own message, is rethrown as
                // LabelsMelnoliaException with the method name prepended.
                throw new LabelsMelnoliaException(m);
            }
        }

        public string ObtemTextoLabel(string label_id)
        {
            try
            {
                // Null until LerLabels succeeds.
                if (_dtLabels == null) throw new LabelsMelnoliaException("O objecto LabelsMelnolia ainda não leu labels da base dados!");
                DataRow[] dr = null;

                dr = _dtLabels.Select("EL_LABEL_ID = '" + label_id + "'");
                // With duplicate ids, the first row returned by Select is used. A missing id
                // throws, and the catch below wraps that too, giving "Erro em ObtemTextoLabel"
                // followed by the not-found message.
                if (dr.Length == 0)
                    throw new LabelsMelnoliaException("Label '" + label_id + "' não foi encontrada!");
                else
                    return dr[0]["EL_TEXTO"].ToString().TrimEnd();
            }
            catch (Exception ex)
            {
                throw new LabelsMelnoliaException("Erro em ObtemTextoLabel\n\n" + ex.Message);
            }
        }

        public string ObtemObservacoesLabel(string label_id)
        {
            try
            {
                if (_dtLabels == null) throw new LabelsMelnoliaException("O objecto LabelsMelnolia ainda não leu labels da base dados!");
                DataRow[] dr = null;
                dr = _dtLabels.Select("EL_LABEL_ID = '" + label_id + "'");
                if (dr.Length == 0)
                    throw new LabelsMelnoliaException("Label '" + label_id + "' não foi encontrada!");
                else
                    return dr[0]["EL_OBSERVACOES"].ToString().TrimEnd();
            }
            catch (Exception ex)
            {
                throw new LabelsMelnoliaException("Erro em ObtemObservacoesLabel\n\n" + ex.Message);
            }
        }

        public void AfectaControlComTexto(Control cont)
        {
            try
            {
                // The label id must equal the control's Name. A missing label comes back as an
                // exception rather than leaving the text untouched, so the check below only skips
                // a label whose stored text is empty.
                string texto = ObtemTextoLabel(cont.Name);
                if (texto != string.Empty) //se encontrou uma label at
                    cont.Text = texto;
                
            }
            catch (Exception ex)
            {
                throw new LabelsMelnoliaException("Erro em AfectaControlComTexto\n\n" + ex.Message);
            }
        }


    }

    public class LabelsMelnoliaException : System.Exception
    { 
        public LabelsMelnoliaException(string mensagem) : base (mensagem) {}
    }
}
