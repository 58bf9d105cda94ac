/*
 * Prepares a local SQLite database and the settings the data layer reads, builds a logged-in user,
 * then opens the prescription form. The form keeps three lists (PEM lines, paper lines and extra
 * medicine info) and hands them by ref to each medicine panel, so the panel and the form share the
 * same lists. The diabetes, spacer and other-drug buttons only add text to the list box, while the
 * Paracetamol button adds a real line to those lists. Imprimir turns the current lines and extra
 * info into a registration request and exports the report from it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Dordebex;
using Dordebex.Controls;
using Dordebex.Helpers;
using Dordebex.servRSPServicosPEMUtils;
using Dordebex.servServicosInfarmed;
using Mono.Data.Sqlite;

// Hosts the electronic prescription dialogs as the PEM module's screen does (the module is not in the repo): a
// prescription of one patient to which diabetes products, spacers, other drugs and a medicine with its dosage are
// added; "Imprimir" writes the letterhead prescription (PEMUtils.DataSetTimbrada through its report) as a PDF.
// The PEM services are the stand-in stubs/PemServices at the server address given (default http://127.0.0.1:5530);
// the data (other drugs) is posAccessBD on a database made from dbTITANIUM.sql in the Temp folder.
class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        string db = Path.Combine(Path.GetTempPath(), "pem-example.sqlite");
        // The schema script runs only when the file is missing, so a later run reuses the existing
        // database and whatever data it already holds.
        if (!File.Exists(db))
            using (var connection = new SqliteConnection("Data Source=" + db))
            using (var schema = new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dbTITANIUM.sql")), connection))
            {
                // The whole script text goes through a single command on the opened connection.
                connection.Open();
                schema.ExecuteNonQuery();
            }
        // The generated Settings class is reached by reflection through the data layer's assembly,
        // and its static Default property is read with a null target. Overwriting the connection
        // string here points posAccessBD at the temp database, so it must happen before any data
        // access.
        var settings = (SettingsBase)typeof(posAccessBD).Assembly.GetType("Dordebex.Properties.Settings").GetProperty("Default").GetValue(null);
        settings["dbTITANIUMConnectionString"] = "Data Source=" + db;
        posAccessBD.IsWebService = true;

        // The first argument, when given, replaces the default server address. The staff table is
        // new and receives exactly one row below.
        var logInfo = new posObjects.logInfo { clientId = "10000001", serverUrl = args.Length > 0 ? args[0] : "http://127.0.0.1:5530", staffRow = new dbTITANIUM.StaffDataTable() };
        var staff = logInfo.staffRow.NewStaffRow();
        // A chained assignment gives ID and Utilizador the same value.
        staff.ID = staff.Utilizador = "medico";
        logInfo.staffRow.AddStaffRow(staff);
        // The PDF path is resolved against the working directory at start-up, so the form always
        // writes to that absolute path.
        Application.Run(new Receita(logInfo, Path.GetFullPath("receita.pdf")));
    }
}

class Receita : Form
{
    /// <summary>
    /// This id goes to the diabetes and spacer dialogs and to every medicine panel.
    /// </summary>
    const long ProgramId = 90;
    readonly posObjects.logInfo logInfo;
    readonly ListBox produtos = new ListBox { Dock = DockStyle.Top, Height = 120 };
    readonly FlowLayoutPanel linhasPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true };
    /// <summary>
    /// These three lists are not readonly because the panel takes them by ref, which C# forbids for
    /// readonly fields outside a constructor.
    /// </summary>
    List<LinhaReceitaType> linhas = new List<LinhaReceitaType>();
    List<Dordebex.servRCPServicosPEMUtils.LinhaReceitaType> linhasPapel = new List<Dordebex.servRCPServicosPEMUtils.LinhaReceitaType>();
    List<ExtraMedInf> extra = new List<ExtraMedInf>();

    public Receita(posObjects.logInfo logInfo, string pdf)
    {
        this.logInfo = logInfo;
        Text = "Receita - Maria da Conceição Ferreira";
        Size = new Size(1040, 600);
        var botoes = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
        // Each dialog reports through its emitter event, and only a successful result adds a text
        // line. None of these touch linhas, so Imprimir ignores them.
        Botao(botoes, "Diabéticos", () => { var f = new xFormDiabeticos(logInfo, ProgramId); f.diabeticosEmitter += (s, e) => { if (e.Successful) produtos.Items.Add(e.NR_REGISTO + " " + e.Nome + " - " + e.Embalagem); }; f.ShowDialog(this); });
        Botao(botoes, "Câmara expansora", () => { var f = new xFormCamarasExpansoras(logInfo, ProgramId); f.camarasExpansorasEmitter += (s, e) => { if (e.Successful) produtos.Items.Add(e.NR_REGISTO + " " + e.Nome + " (tipo " + e.TipoCamaraExpansora + ")"); }; f.ShowDialog(this); });
        Botao(botoes, "Outro medicamento", () => { var f = new xFormOtherDrugs(logInfo); f.otherDrugsEmitter += (s, e) => { if (e.Successful) produtos.Items.Add(e.Nome + ": " + e.Posologia); }; f.ShowDialog(this); });
        Botao(botoes, "Paracetamol", Medicamento);
        Botao(botoes, "Imprimir", () => Imprimir(pdf));
        // Docking works in reverse order of addition: botoes, added last, takes the top edge,
        // produtos sits below it, and linhasPanel fills the rest.
        Controls.Add(linhasPanel);
        Controls.Add(produtos);
        Controls.Add(botoes);
    }

    static void Botao(Control parent, string text, Action click)
    {
        var b = new Button { Text = text, AutoSize = true };
        // The lambda defers the action until the button is clicked.
        b.Click += (s, e) => click();
        parent.Controls.Add(b);
    }

    /// <summary>A brand medicine line: its exception is asked first, then its panel takes the dosage.</summary>
    void Medicamento()
    {
        // The exception dialog is modal and disposed right after. Its choice is read afterwards
        // from the static ControlEx.TextData, so it must close before the medicine is built.
        using (var excecao = new xFormExcecao("N", "Ben-u-ron", "Paracetamol", "Comprimido", "500 mg", "20 unidades"))
            excecao.ShowDialog(this);
        // This Guid ties together the PEM line (Medicamento.Descricao), the ExtraMedInf
        // (DescricaoGuid) and the panel's medID. Removal matches on it.
        var id = Guid.NewGuid();
        var med = new ExtraMedInf { DescricaoGuid = id.ToString(), NomeMedicamento = "Ben-u-ron", SubstanciaAtiva = "Paracetamol", Dosagem = "500 mg", FormaFarmaceutica = "Comprimido", FormaFarmaceuticaID = "10", Embalagem = "20 unidades", TipoDeTratamento = "1", TipoDeMedicamento = "MED", PrecoFinal = "2,50" };
        // The text "DCI" means no exception code and sets isDci. Any other text becomes the
        // exception code on both the extra info and the line.
        med.Excecao = xFormExcecao.ControlEx.TextData == "DCI" ? null : xFormExcecao.ControlEx.TextData;
        med.isDci = xFormExcecao.ControlEx.TextData == "DCI";
        // NumeroLinha is the count plus one, so the first line is 1. The line starts with one
        // dosage holding one take whose quantity and frequency structures are empty.
        linhas.Add(new LinhaReceitaType
        {
            NumeroLinha = linhas.Count + 1, Quantidade = 1, TipoLinhaMedicamento = "LN", AtoUnico = new AtoUnicoType(),
            Medicamento = new MedicamentoType { Descricao = id.ToString(), CN_PEM = "50012345", NumRegisto = "5440987" },
            Excecao = med.Excecao == null ? null : new ExcecaoType { CodigoExcecao = med.Excecao },
            ListaPosologias = new ListaPosologiasType { Posologia = new[] { new PosologiaType { Tomas = new[] { new TomaType { Quantidade = new EstruturaPosologiaType(), Frequencia = new EstruturaPosologiaType() } } } } },
        });
        extra.Add(med);
        // FORM_FARM_ID 10 matches the medicine's FormaFarmaceuticaID "10" and maps to CPUPF
        // 732936001, the tablet entry. The suggestions give "once a day" 1 take per 1 day and
        // "every 8 hours" 3 takes per 1 day. "Se necessário" has no suggestion.
        var panel = new xMedicamentoPanel(ref linhas, ref linhasPapel, ref extra,
            new[] { new GetPEMCPUPFResponse { Code_SNOMED_CT = "732936001", Synonym_1 = "Comprimido", PT_PT = "comprimido", PT_EN = "tablet" } },
            new[] { new GetPEMFFUPFResponse { FORM_FARM_ID = 10, Code_CPUPF = "732936001" } },
            new[]
            {
                new GetPEMCPHAResponse { Code_SNOMED_CT = "229797004", Synonym_1 = "Uma vez por dia", Grupo_Horario = "Diário", PT_PT = "uma vez por dia", PT_EN = "once a day" },
                new GetPEMCPHAResponse { Code_SNOMED_CT = "229798009", Synonym_1 = "De 8 em 8 horas", Grupo_Horario = "Diário", PT_PT = "de 8 em 8 horas", PT_EN = "every 8 hours" },
                new GetPEMCPHAResponse { Code_SNOMED_CT = "225761000", Synonym_1 = "Se necessário", Grupo_Horario = "SOS", PT_PT = "se necessário", PT_EN = "if needed" },
            },
            new[] { new GetPEMCPHASUGESTOESResponse { Code_SNOMED_CT = "229797004", N_Tomas_Intervalo = 1, Intervalo_Dias = 1 }, new GetPEMCPHASUGESTOESResponse { Code_SNOMED_CT = "229798009", N_Tomas_Intervalo = 3, Intervalo_Dias = 1 } })
        { LogInfo = logInfo, programId = ProgramId, med = med, medID = id, isRSP = true, QTipo1 = new[] { 1, 2, 3, 4 }, QTipo2 = new[] { 1, 2, 3, 4, 5, 6 } };
        // The sender carries the Guid string, and both lists drop the entries that match it.
        panel.RemoveMedicamento += (s, e) => { linhas.RemoveAll(l => l.Medicamento.Descricao == (string)s); extra.RemoveAll(m => m.DescricaoGuid == (string)s); };
        linhasPanel.Controls.Add(panel);
    }

    void Imprimir(string pdf)
    {
        // With no medicine lines nothing is exported and no message appears. Items that exist only
        // in the list box do not count.
        if (linhas.Count == 0) return;
        // Every current line goes into one prescription dated now.
        var request = new RegistoPrescricaoMedicamentosProcessRequestType { Corpo = new RegistoPrescricaoMedicamentosProcessRequestTypeCorpo { Receitas = new RegistoPrescricaoMedicamentosProcessRequestTypeCorpoReceitas { Receita = new ReceitaType
        {
            CabecalhoReceita = new CabecalhoReceitaType { Data = DateTime.Now, SubsistemaResponsavel = new SubsistemaResponsavelType { Entidade = new EntidadeType { Codigo = "935601" } } },
            ListaLinhasReceita = linhas.ToArray(),
        } } } };
        var dados = new ExtraReportInf { NomeCompleto = "Maria da Conceição Ferreira", NumeroSNS = "123456789", DataNascimento = "1958-03-14", Sexo = "F", PaisNacionalidade = "PT", NameMed = "Ana Sousa", Cert = "M-12345", ContactoMed = "210000000", LocalPrescCodigo = "123", ClinicName = "Clínica Exemplo", ClinicEmail = "clinica@exemplo.pt", TipoRegime = "" };
        // The report is fetched by name and cast to an XtraReport before data is attached.
        var report = (DevExpress.XtraReports.UI.XtraReport)XtraReports.GetEspecifico("xPrescricaoTimbrada");
        // The data set combines the request, the extra medicine info and the patient and
        // prescriber details.
        report.DataSource = PEMUtils.DataSetTimbrada(request, extra, dados);
        report.ExportToPdf(pdf);
        MessageBox.Show(pdf, "Receita impressa");
    }
}
