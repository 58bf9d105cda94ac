/*
 * Tests the prescription module's patient search, product pickers, exception and justification
 * dialogs, dosage panel, medication viewer, print data sets and reports, XML signing and
 * citizen-card checks, mostly by reaching private fields and handlers through reflection. xUnit
 * builds a new instance per test, so each test gets its own temporary SQLite database and its own
 * service host on a loopback port; both are made in the constructor and removed in Dispose. While
 * a test pumps messages through Shown and Until, a 50 ms timer closes each message box after
 * recording its text in messages, and passes any other modal form to answer, which a test sets
 * before raising the dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Dordebex.Controls;
using Dordebex.Helpers;
using Dordebex.servRSPServicosPEMUtils;
using Dordebex.servServicosInfarmed;
using Mono.Data.Sqlite;
using pt.portugal.eid;
using Xunit;
using RCP = Dordebex.servRCPServicosPEMUtils;

namespace Dordebex.Tests
{
    /// <summary>
    /// The electronic prescription module's dialogs and controls (018), hosted as the PEM module would host them:
    /// the PEM services are the stand-in stubs/PemServices on a free loopback port (the session's serverUrl), and
    /// posAccessBD works on a database made from dbTITANIUM.sql. Message boxes and the justification dialog are
    /// answered by a timer that records what they said.
    /// </summary>
    public class PemTests : IDisposable
    {
        /// <summary>
        /// A GUID suffix gives each test instance its own folder. It holds the database and the
        /// card file, and Dispose deletes it recursively.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "pem-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Path of the database file made by LoginTests.LocalDatabase. Sql and Scalar open it
        /// directly, beside the posAccessBD calls that use logInfo.
        /// </summary>
        readonly string db;
        /// <summary>
        /// Serves the answers described in PemServices.xml at the loopback URL chosen in the
        /// constructor. Disposed in Dispose.
        /// </summary>
        readonly PemServices.Host services;
        /// <summary>
        /// Session passed to every control and posAccessBD call. Its serverUrl points at the host,
        /// and its staff table holds one row, "ana".
        /// </summary>
        readonly posObjects.logInfo logInfo;
        /// <summary>
        /// Text of each message box closed by the timer, in the order the boxes appeared. Tests
        /// assert on its contents or its count.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// A Windows Forms timer, so its ticks run on the UI thread and only while messages are
        /// pumped. That includes a modal box's own message loop, which is why a blocking box still
        /// gets closed.
        /// </summary>
        readonly Timer dialogs = new Timer { Interval = 50 };
        /// <summary>
        /// By default this does nothing, so a modal form other than a message box stays open. It is
        /// called on every tick while that form is open, so a handler may run more than once.
        /// </summary>
        Action<Form> answer = f => { };

        public PemTests()
        {
            // Builds the database under dir before anything else, because the later settings and
            // search calls read it through logInfo.
            db = LoginTests.LocalDatabase(dir);

            // Binding port 0 lets the system pick a free loopback port. The listener is stopped
            // again so the host can bind that same number.
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port;
            port.Stop();
            // The host is given the URL with a trailing slash; logInfo.serverUrl gets the same URL
            // without it.
            services = new PemServices.Host(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PemServices.xml"), url + "/");
            // programId 77 matches the program ID that the tests pass to each control.
            logInfo = new posObjects.logInfo { clientId = "10000001", serverUrl = url, programId = 77, staffRow = new dbTITANIUM.StaffDataTable() };
            var staff = logInfo.staffRow.NewStaffRow();
            // ID and Utilizador are both "ana", the user later passed to getSettingsByType and
            // stored as StaffID in the medication test.
            staff.ID = staff.Utilizador = "ana";
            logInfo.staffRow.AddStaffRow(staff);

            dialogs.Tick += (s, e) =>
            {
                // ToList takes a snapshot, because Close removes a form from Application.OpenForms
                // during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        // Matches the message box only by its type name and reads its private
                        // msgbox_text field. If the field were renamed, GetField would return null
                        // and the tick would throw.
                        messages.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                        open.Close();
                    }
                    else if (open.Modal)
                        answer(open);
            };
            // Started here so it covers the dialogs of every test for the whole life of the
            // instance.
            dialogs.Start();
        }

        public void Dispose()
        {
            // The timer goes first, so no tick runs against a host that is already disposed.
            dialogs.Dispose();
            services.Dispose();
            // Only IOException is swallowed, so a file still in use cannot fail the test; any
            // other exception still propagates.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        [Fact]
        public void PatientIsFoundLocallyAndInTheRegistryByHealthOrCardNumber()
        {
            // Patient 5 matches the PatientId given in the iReceita below, so the control's first,
            // local lookup finds her.
            Sql("INSERT INTO Patient (ID, Name) VALUES (5, 'Maria Ferreira')");
            var locations = new dbTITANIUM.ClinicsLocationsDataTable();
            // A single clinic location with ID 0 and clinic "C1" is passed to the control in
            // logIngoTables.
            locations.AddClinicsLocationsRow(Row(locations, r => { r.ID = 0; r.Clinic_ID = "C1"; }));
            // General settings for user "ana" and station "posto1". The row with ID 1111 is
            // removed later to make the local search fail.
            var settings = posAccessBD.getSettingsByType(logInfo, posObjects.settingsType.Geral, "ana", "posto1");
            var search = new ucSearchUtentesPEM(logInfo, new posObjects.logIngoTables { dtClinicsLocations = locations }, settings, 77, new posObjects.iReceita { PatientId = 5 });
            var found = new List<ucSearchUtentesPEM.UtenteArgs>();
            // Collects every UtenteResponse in order: index 0 is the local hit, and later entries
            // are registry hits.
            search.UtenteResponse += (s, e) => found.Add(e);
            using (var host = Shown(new Form()))
            {
                host.Controls.Add(search);
                // Adding the control to a form that is already shown lets its load run. Until
                // pumps messages for up to 20 s until the first response arrives.
                Until(() => found.Count > 0);
                Assert.Equal("Maria Ferreira", found[0].utenteMED.Name);

                // Runs three registry searches by calling the click handler directly. The first
                // uses a nine-digit number and the second a card number; both give a hit. The
                // third card number is unknown and produces one message box.
                Field<RadioGroup>(search, "rG_TipoPesquisa").EditValue = true;
                Field<TextEdit>(search, "tE_NUtente").Text = "123456789";
                Handler(search, "sB_Pesquisar_Click", null, EventArgs.Empty); // a button that takes no focus
                // Clears the number box so that the next two searches have only the card field
                // filled.
                Field<TextEdit>(search, "tE_NUtente").Text = "";
                Field<TextEdit>(search, "tE_CESDUtente").Text = "80620000000234567891";
                Handler(search, "sB_Pesquisar_Click", null, EventArgs.Empty);
                Field<TextEdit>(search, "tE_CESDUtente").Text = "80620000000999999999";
                Handler(search, "sB_Pesquisar_Click", null, EventArgs.Empty);
            }
            // Skip(1) drops the local result, leaving the two registry hits in search order, both
            // flagged isRNU.
            Assert.Equal(new[] { "Maria da Conceição Ferreira", "João Pedro Antunes" }, found.Skip(1).Select(f => f.utenteRNU.Utente.Identificacao.NomeCompleto));
            Assert.All(found.Skip(1), f => Assert.True(f.isRNU));
            // The not-found search produced exactly one message box, and neither successful search
            // produced any.
            Assert.Equal(new[] { "Utente não encontrado no RNU." }, messages);

            settings.RemoveSettingsRow(settings.FindByID(1111)); // the local search cannot be made: its failure is shown once
            using (var host = Shown(new Form()))
            {
                // This control gets no iReceita, and its settings lack row 1111.
                var broken = new ucSearchUtentesPEM(logInfo, new posObjects.logIngoTables { dtClinicsLocations = locations }, settings, 77, null);
                host.Controls.Add(broken);
                // No response event is awaited here. The test waits until the private worker
                // bgGeral is idle, for at most 20 s.
                Until(() => !Field<System.ComponentModel.BackgroundWorker>(broken, "bgGeral").IsBusy);
            }
            // Exactly one more message box, the failure of the local search.
            Assert.Equal(2, messages.Count);
        }

        [Fact]
        public void DiabetesProductIsChosenFromTheServiceListOfItsType()
        {
            // The form shows while its product types load; from here on the test works through its
            // private controls only.
            using (var form = Shown(new xFormDiabeticos(logInfo, 77)))
            {
                var chosen = new List<xFormDiabeticos.xFormDiabeticosArgs>();
                form.diabeticosEmitter += (s, e) => chosen.Add(e);
                // Pick lists both strip products for this type. Row 1 picks the second one,
                // registry number 5001012.
                Assert.Equal(new[] { 5001011, 5001012 }, Pick(form, "Tiras para determinação da Glicémia", 1));
                // After the double-click, the group caption shows the product name in brackets
                // followed by its pack, and the type combo is locked.
                Assert.Equal("[GlicoTeste Tiras] - 100 unidades", Field<GroupControl>(form, "gc_diabetes").Text);
                Assert.False(Field<ComboBoxEdit>(form, "cd_medicamento").Enabled);

                // A single click raises the emitter twice: first a successful entry for the chosen
                // product, then an unsuccessful one.
                Field<SimpleButton>(form, "sb_Adicionar").PerformClick();
                Assert.Equal(new[] { true, false }, chosen.Select(c => c.Successful));
                Assert.Equal(5001012, chosen[0].NR_REGISTO);
                Assert.Equal("100 unidades", chosen[0].Embalagem);
            }
        }

        [Fact]
        public void SpacerIsChosenWithItsSpacerType()
        {
            using (var form = Shown(new xFormCamarasExpansoras(logInfo, 77)))
            {
                var chosen = new List<xFormCamarasExpansoras.xFormCamarasExpansorasArgs>();
                form.camarasExpansorasEmitter += (s, e) => chosen.Add(e);
                // This type lists a single product, so row 0 is the only choice.
                Assert.Equal(new[] { 6011011 }, Pick(form, "Câmara expansora de durabilidade prolongada com máscara média (criança)", 0));
                Field<SimpleButton>(form, "sb_Adicionar").PerformClick();
                Assert.True(chosen[0].Successful);
                // The spacer type comes back as the string "3".
                Assert.Equal("3", chosen[0].TipoCamaraExpansora);
                Assert.Equal("AeroCâmara máscara média", chosen[0].Nome);
                Assert.Equal(6011011, chosen[0].NR_REGISTO);
            }
        }

        /// <summary>
        /// Chooses the type in the combo, opens the product list (the service's answer, whose registry numbers are
        /// returned) and double-clicks a row.
        /// </summary>
        static int[] Pick(Form form, string type, int row)
        {
            // The type is set before the popup opens, so the grid shows only the service's
            // products of that type.
            Field<ComboBoxEdit>(form, "cd_medicamento").EditValue = type;
            Field<PopupContainerEdit>(form, "popupMed").ShowPopup();
            var view = Field<GridView>(form, "gv_selecionarMed");
            // Grid rows are the service's FilterMedicamentosResponse objects. Every listed
            // registry number is read before a row is focused.
            int[] listed = Enumerable.Range(0, view.DataRowCount).Select(i => ((FilterMedicamentosResponse)view.GetRow(i)).NR_REGISTO).ToArray();
            // Here the focused row handle equals the row's index in the list, because the grid has
            // no grouping.
            view.FocusedRowHandle = row;
            // Calls the private double-click handler with the view as sender, as a real
            // double-click would.
            Handler(form, "gv_selecionarMed_DoubleClick", view, EventArgs.Empty);
            return listed;
        }

        [Fact]
        public void OtherDrugsAreListedAddedAndRemoved()
        {
            // Three active drugs, so the name combo starts with these three entries.
            Sql("INSERT INTO OtherDrugs (Name, Active) VALUES ('Vitamina D', 1), ('Ómega 3', 1), ('Magnésio', 1)");
            var added = new List<xFormOtherDrugs.xFormOtherDrugsArgs>();
            using (var form = Shown(new xFormOtherDrugs(logInfo)))
            {
                form.otherDrugsEmitter += (s, e) => added.Add(e);
                var name = Field<ComboBoxEdit>(form, "cbE_DrugName");
                // The combo lists the names in alphabetical order, not in insertion order.
                Assert.Equal(new object[] { "Magnésio", "Ómega 3", "Vitamina D" }, name.Properties.Items.Cast<object>());

                // Index 2 is "Vitamina D" in the sorted list, and the remove handler drops that
                // entry.
                name.Controls.OfType<ComboBox>().Single().SelectedIndex = 2; // chosen with the arrow keys
                Handler(form, "sB_RemoveOtherDrug_Click", null, EventArgs.Empty); // a button that takes no focus
                Assert.Equal(new object[] { "Magnésio", "Ómega 3" }, name.Properties.Items.Cast<object>());

                // A name not in the list, confirmed with Return through the key-down handler, is
                // added to the database, as the later query shows.
                name.EditValue = "Cálcio";
                Handler(form, "cbE_DrugName_KeyDown", name, new KeyEventArgs(Keys.Return));
                Field<MemoEdit>(form, "memoEdit1").Text = "1 comprimido ao almoço";
                // Adding to the prescription raises the emitter with the name and the memo text as
                // posology.
                Handler(form, "sB_AdicionarAReceita_Click", null, EventArgs.Empty);
            }
            // No message box, and no row written to the Errors table, during the whole sequence.
            Assert.Empty(messages);
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM Errors"));
            // The database now holds the new name and the two kept names; the removed drug is
            // gone.
            Assert.Equal(new[] { "Cálcio", "Magnésio", "Ómega 3" }, posAccessBD.getAllOtherDrugs(logInfo).Select(r => r.Name).OrderBy(n => n));
            // Single: exactly one successful emission. The handlers may raise other, unsuccessful
            // ones.
            var success = added.Single(a => a.Successful);
            Assert.Equal("Cálcio", success.Nome);
            Assert.Equal("1 comprimido ao almoço", success.Posologia);
        }

        [Fact]
        public void ExceptionAndJustificationAreChosen()
        {
            // With "N" as the first argument, option a is disabled. Choosing b and prescribing
            // stores "B" in the static ControlEx.TextData.
            using (var form = Shown(new xFormExcecao("N", "Brufen", "Ibuprofeno", "Comprimido", "400 mg", "20 unidades")))
            {
                Assert.Equal("[Brufen] - Ibuprofeno, Comprimido, 400 mg, 20 unidades", Field<Label>(form, "lb_NomeMed").Text);
                Assert.False(Field<RadioButton>(form, "rb_a").Enabled);
                Field<RadioButton>(form, "rb_b").Checked = true;
                Field<SimpleButton>(form, "sb_prescrever").PerformClick();
                Assert.Equal("B", xFormExcecao.ControlEx.TextData);
            }
            using (var form = Shown(new xFormExcecao("S", "Brufen", "Ibuprofeno", "Comprimido", "400 mg", "20 unidades")))
            {
                // With "S", prescribing without touching any option gives "A".
                Field<SimpleButton>(form, "sb_prescrever").PerformClick();
                Assert.Equal("A", xFormExcecao.ControlEx.TextData);
            }
            // Not in a using block: checking the absence option alone closes and disposes the
            // form, and sets "JAU3" in the static ControlJust.TextData.
            var justificacao = Shown(new xFormJustificacao());
            Field<RadioButton>(justificacao, "rb_Ausencia").Checked = true;
            Assert.True(justificacao.IsDisposed);
            Assert.Equal("JAU3", xFormJustificacao.ControlJust.TextData);
        }

        [Fact]
        public void PrescriptionLineTakesTheDosageAndSuggestsThePackCount()
        {
            // One GUID ties the line (Descricao) to its extra data (DescricaoGuid) and to medID,
            // so the panel edits this line.
            var id = Guid.NewGuid();
            var linha = new LinhaReceitaType
            {
                Medicamento = new MedicamentoType { Descricao = id.ToString(), CN_PEM = "50012345" },
                Quantidade = 1,
                AtoUnico = new AtoUnicoType(),
                ListaPosologias = new ListaPosologiasType { Posologia = new[] { new PosologiaType { Tomas = new[] { new TomaType { Quantidade = new EstruturaPosologiaType(), Frequencia = new EstruturaPosologiaType() } } } } },
            };
            // FormaFarmaceuticaID "10" matches FORM_FARM_ID 10 in the lookup below, which maps to
            // unit code 732936001. That code becomes the quantity unit checked at the first
            // assert.
            var med = new ExtraMedInf { DescricaoGuid = id.ToString(), isDci = true, SubstanciaAtiva = "Paracetamol", Dosagem = "500 mg", FormaFarmaceutica = "Comprimido", FormaFarmaceuticaID = "10", Embalagem = "20 unidades", TipoDeTratamento = "1", TipoDeMedicamento = "MED" };
            var linhas = new List<LinhaReceitaType> { linha };
            var linhasPapel = new List<RCP.LinhaReceitaType>();
            var extra = new List<ExtraMedInf> { med };
            // The lists are passed by ref, and the panel writes to the line objects in them:
            // quantity, unit and justification are read back from linha.
            var panel = new xMedicamentoPanel(ref linhas, ref linhasPapel, ref extra,
                new[] { new GetPEMCPUPFResponse { Code_SNOMED_CT = "732936001", Synonym_1 = "Comprimido", PT_PT = "comprimido", PT_EN = "tablet" } },
                new[] { new GetPEMFFUPFResponse { FORM_FARM_ID = 10, Code_CPUPF = "732936001" } },
                new[]
                {
                    new GetPEMCPHAResponse { Code_SNOMED_CT = "229798009", Synonym_1 = "De 8 em 8 horas", Grupo_Horario = "Diário", PT_PT = "de 8 em 8 horas", PT_EN = "every 8 hours" },
                    new GetPEMCPHAResponse { Code_SNOMED_CT = "225761000", Synonym_1 = "Se necessário", Grupo_Horario = "SOS", PT_PT = "se necessário", PT_EN = "if needed" },
                },
                new[] { new GetPEMCPHASUGESTOESResponse { Code_SNOMED_CT = "229798009", N_Tomas_Intervalo = 3, Intervalo_Dias = 1 } })
            { LogInfo = logInfo, programId = 77, med = med, medID = id, isRSP = true, QTipo1 = new[] { 1, 2, 3, 4 }, QTipo2 = new[] { 1, 2, 3, 4, 5, 6 } };
            // The panel loads its lookups after it is added to the shown form.
            using (var host = Shown(new Form()))
            {
                host.Controls.Add(panel);
                // Waits until the duration-unit lookup has a data source, which shows the panel
                // has finished loading.
                Until(() => Field<LookUpEdit>(panel, "lUE_DuracaoUnidade").Properties.DataSource != null);
                Assert.Equal("Paracetamol, 500 mg, Comprimido, 20 unidades", Field<GroupControl>(panel, "gC_Medicamento").Text);
                // Loading sets the prescription validity on med to "30".
                Assert.Equal("30", med.ValidadeRSP);
                Assert.Equal("732936001", linha.ListaPosologias.Posologia[0].Tomas[0].Quantidade.Unidade);

                // If the panel opens the justification dialog, the timer ticks its posology
                // option, which closes it with code "JAU1".
                answer = dialog => Field<RadioButton>(dialog, "rb_Posologia").Checked = true;
                // The values give 2 per dose, daily frequency "every 8 hours" (suggestion: 3 doses
                // per 1 day), for 10 of duration unit "1".
                Field<TextEdit>(panel, "tE_QuantidadeValor").EditValue = "2";
                Field<LookUpEdit>(panel, "lUE_FrequenciaTipo").EditValue = "2";
                Field<LookUpEdit>(panel, "lUE_FrequenciaFrequencia").EditValue = "229798009";
                Field<TextEdit>(panel, "tE_DuracaoValor").EditValue = "10";
                Field<LookUpEdit>(panel, "lUE_DuracaoUnidade").EditValue = "1";

                // 2 tablets, 3 a day, for 10 days, in packs of 20: 3 packs, more than 2, so a justification is asked.
                Assert.Equal(3, linha.Quantidade);
                // The posology answer from the dialog is stored as the line's justification.
                Assert.Equal("JAU1", linha.AtoUnico.Justificacao.Codigo1);
                Assert.Equal("Justificação ato único - Posologia", Field<LabelControl>(panel, "lC_InformationOne").Text);
                // The automatic change of quantity is reported in a message box, which the timer
                // closes.
                Assert.Contains("Quantidade alterada automaticamente pelo sistema para perfazer a posologia prescrita.", messages);
                // The chosen frequency and duration unit also fill the Portuguese descriptions on
                // med, which the print data sets use later.
                Assert.Equal("de 8 em 8 horas", med.FrequenciaValorDescricaoPT);
                Assert.Equal("dias", med.DuracaoUnidadeDescricaoPT);

                // An as-needed frequency is one pack, and the justification goes.
                Field<LookUpEdit>(panel, "lUE_FrequenciaTipo").EditValue = "5";
                // This frequency belongs to the "SOS" group in the lookup given to the panel.
                Field<LookUpEdit>(panel, "lUE_FrequenciaFrequencia").EditValue = "225761000";
                // One pack, with the justification removed and its label hidden.
                Assert.Equal(1, linha.Quantidade);
                Assert.Null(linha.AtoUnico.Justificacao);
                Assert.False(Field<LabelControl>(panel, "lC_InformationOne").Visible);

                // A pack of one lasts 30 days: 45 days are two packs.
                med.Embalagem = "1 frasco";
                // The frequency and then the duration are set again, so the panel recomputes the
                // count with the new pack text.
                Field<LookUpEdit>(panel, "lUE_FrequenciaTipo").EditValue = "2";
                Field<LookUpEdit>(panel, "lUE_FrequenciaFrequencia").EditValue = "229798009";
                Field<TextEdit>(panel, "tE_DuracaoValor").EditValue = "45";
                // 45 days at 30 days per pack rounds up to 2 packs.
                Assert.Equal(2, linha.Quantidade);
            }
        }

        [Fact]
        public void StoredMedicationAndItsRepeatScheduleAreViewedAndEdited()
        {
            // Patient 5, staff "ana" with title and certificate, and the two medication states, 1
            // and 2, used in the edit below.
            Sql("INSERT INTO Patient (ID, Name) VALUES (5, 'Maria Ferreira');" +
                "INSERT INTO Staff (ID, Utilizador, Name, Title, ProfissionalCert) VALUES ('ana', 'ana', 'Ana Sousa', 'Dra.', 'M-12345');" +
                "INSERT INTO Enums (ID, Value, Type) VALUES (1, 'Ativo', 'MedicationStatus'), (2, 'Suspenso', 'MedicationStatus')");
            var meds = new dbTITANIUM.PatientMedicamentosDataTable();
            // ID 0 is only a placeholder. After the insert, the row read back by patient ID
            // carries the stored ID that the schedule refers to.
            meds.AddPatientMedicamentosRow(Row(meds, r => { r.ID = 0; r.PatientID = 5; r.CNPEM = 50012345; r.MedNumRegisto = "5440987"; r.isDCI = false; r.StaffID = "ana"; r.StatusID = 1; r.RegisterDate = r.StatusDate = new DateTime(2026, 12, 1, 9, 30, 0); r.StatusStaffID = 0; r.Quantidade = "1"; r.MedInformacoes = ""; r.Posologia = "1 comprimido de 8 em 8 horas"; }));
            posAccessBD.insertPatientMedicamentos(logInfo, meds);
            var stored = posAccessBD.getPatientMedicamentosByPatientID(logInfo, 5);
            var schedule = new dbTITANIUM.PatientMedicamentosRecorrenciasDataTable();
            // Weekdays for the irregular interval are kept as one semicolon-separated string.
            schedule.AddPatientMedicamentosRecorrenciasRow(Row(schedule, r => { r.ID = 0; r.PatientMedicamentosID = stored[0].ID; r.RecorrenciaTipo = "Sem Intercalar"; r.Dose = "1"; r.DuracaoVal = 7; r.DuracaoUni = "Dias"; r.IntIrregularDiaSemana = "Quinta;Segunda"; r.AlturaDia = "Manhã"; r.Refeicao = ""; r.IntRegularVal = 0; r.IntRegularUni = ""; r.AlternadoMedicamentoID = 0; }));
            posAccessBD.insertPatientMedicamentosRecorrencias(logInfo, schedule);

            var info = new ExtraMedInf { NomeMedicamento = "Ben-u-ron", Dosagem = "500 mg", Generico = "N", FormaFarmaceutica = "Comprimido", SubstanciaAtiva = "Paracetamol" };
            // The viewer gets the stored row, extra display data, the patient and the whole stored
            // table. GetDadosToSave later writes edits back into that table.
            using (var viewer = Shown(new xFormMedicamentoViewer(stored[0], info, posAccessBD.getPatient(logInfo, 5), stored) { LogInfo = logInfo, programId = 77 }))
            {
                // Until returns the recurrence control as soon as it appears inside the group, or
                // null after 20 s.
                var recorrencia = Until(() => Field<GroupControl>(viewer, "gC_Recorrencia").Controls.OfType<XtraPatientMedicamentosRecorrencia>().FirstOrDefault());
                Assert.Equal("Ben-u-ron", Field<LabelControl>(viewer, "lC_Medicamento").Text);
                Assert.Equal("5440987", Field<LabelControl>(viewer, "lC_NRegisto").Text);
                Assert.Equal("Não", Field<LabelControl>(viewer, "lC_Generico").Text);
                // Title and name from the Staff row, then a line break and the certificate number.
                Assert.Equal("Dra. Ana Sousa" + Environment.NewLine + "M-12345", Field<LabelControl>(viewer, "lC_Responsavel").Text);
                Assert.Equal("1 comprimido de 8 em 8 horas", Field<RichTextBox>(viewer, "rTB_Posologia").Text);
                // The weekday boxes follow the stored string: Thursday is checked and Friday is
                // not. No time of day is checked, although "Manhã" is stored.
                Assert.True(Field<CheckEdit>(recorrencia, "cE_SIQuinta").Checked);
                Assert.False(Field<CheckEdit>(recorrencia, "cE_SISexta").Checked);
                Assert.DoesNotContain(Field<CheckedComboBoxEdit>(recorrencia, "cCBE_SIADia").Properties.Items, i => i.CheckState == CheckState.Checked);
                Field<RadioGroup>(recorrencia, "rG_SITipoIntervalo").SelectedIndex = 2; // "Intervalo Irregular"
                Assert.True(Field<PanelControl>(recorrencia, "pC_SIDiasSemana").Visible);

                var footer = Field<ButtonEdit>(viewer, "bE_Footer");
                // Footer button 2 switches to editing, which makes the posology box writable.
                Handler(viewer, "bE_Footer_ButtonClick", footer, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(footer.Properties.Buttons[2]));
                Assert.False(Field<RichTextBox>(viewer, "rTB_Posologia").ReadOnly);
                // The status lookup takes a long key; 2L is the second state inserted above.
                Field<LookUpEdit>(viewer, "lUE_MedicamentoStatus").EditValue = 2L;
                Field<RichTextBox>(viewer, "rTB_Posologia").Text = "1 comprimido de 12 em 12 horas";
                Field<RichTextBox>(viewer, "rTB_Motivo").Text = "Dor lombar";
                Field<CheckEdit>(recorrencia, "cE_SISexta").Checked = true;
                // Footer button 3 accepts the edits and sets DialogResult to OK.
                Handler(viewer, "bE_Footer_ButtonClick", footer, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(footer.Properties.Buttons[3]));
                Assert.Equal(DialogResult.OK, viewer.DialogResult);

                // Copies the edited fields into stored, which updatePatientMedicamentos then
                // writes to the database.
                viewer.GetDadosToSave();
                posAccessBD.updatePatientMedicamentos(logInfo, stored);
                var edited = recorrencia.GetRecorrencia().patientMedicamentosRecorrencia;
                // The newly checked Friday is placed before the days already stored.
                Assert.Equal("Sexta;Quinta;Segunda", edited.IntIrregularDiaSemana);
                // Dose, duration unit and time of day keep their stored values.
                Assert.Equal("1 Dias Manhã", edited.Dose + " " + edited.DuracaoUni + " " + edited.AlturaDia);
                Assert.Equal(stored[0].ID, edited.PatientMedicamentosID);
            }
            // The row is read again after the viewer is disposed, to show that status, posology
            // and reason were saved.
            var saved = posAccessBD.getPatientMedicamentosByPatientID(logInfo, 5)[0];
            Assert.Equal(2, saved.StatusID);
            Assert.Equal("1 comprimido de 12 em 12 horas", saved.Posologia);
            Assert.Equal("Dor lombar", saved.Motive);
        }

        [Fact]
        public void PrintDataSetsOfEachPrescriptionKindArePrintedThroughTheirReports()
        {
            byte[] qr;
            // An 8x8 JPEG with one black pixel stands in the QR image bytes. The data set turns
            // them into a PNG, as the later assert checks.
            using (var bitmap = new Bitmap(8, 8))
            using (var jpeg = new MemoryStream())
            {
                bitmap.SetPixel(1, 1, Color.Black);
                bitmap.Save(jpeg, ImageFormat.Jpeg);
                qr = jpeg.ToArray();
            }
            // ValidadeRSP "6" drives the six-month validity, and isRenovavelRCP the renewable flag
            // in the paper sets.
            var extra = new List<ExtraMedInf> { new ExtraMedInf { isDci = true, isRenovavelRCP = true, ValidadeRSP = "6", SubstanciaAtiva = "Paracetamol", Dosagem = "500 mg", FormaFarmaceutica = "Comprimido", Embalagem = "20 unidades", PrecoFinal = "2,50", QuantidadeUnidadeDescriçãoPT = "comprimido", QuantidadeUnidadeDescriçãoEN = "tablet", FrequenciaValorDescricaoPT = "de 8 em 8 horas", FrequenciaValorDescricaoEN = "every 8 hours", DuracaoUnidadeDescricaoPT = "dias", DuracaoUnidadeDescricaoEN = "days" } };
            // posologiaEN adds an English line after the Portuguese posology text.
            var report = new ExtraReportInf { NomeCompleto = "Maria Ferreira", NumeroSNS = "123456789", DataNascimento = "1958-03-14", Sexo = "F", PaisNacionalidade = "PT", NameMed = "Ana Sousa", Cert = "M-12345", ContactoMed = "210000000", LocalPrescCodigo = "123", ClinicName = "Clínica Exemplo", ClinicEmail = "clinica@exemplo.pt", TipoRegime = "", posologiaEN = true };
            var rsp = new RegistoPrescricaoMedicamentosProcessRequestType
            {
                Corpo = new RegistoPrescricaoMedicamentosProcessRequestTypeCorpo { Receitas = new RegistoPrescricaoMedicamentosProcessRequestTypeCorpoReceitas { Receita = new ReceitaType
                {
                    CabecalhoReceita = new CabecalhoReceitaType { Data = new DateTime(2026, 12, 14), SubsistemaResponsavel = new SubsistemaResponsavelType { Entidade = new EntidadeType { Codigo = "935601" } } },
                    ListaLinhasReceita = new[] { new LinhaReceitaType { NumeroLinha = 1, Quantidade = 2, TipoLinhaMedicamento = "LN", Medicamento = new MedicamentoType { CN_PEM = "50012345" }, Excecao = new ExcecaoType { CodigoExcecao = "B" }, Diplomas = new[] { new Diploma { Diploma1 = "Despacho 10910/2009" }, new Diploma { Diploma1 = "Despacho 4294-A/2013" } },
                        ListaPosologias = new ListaPosologiasType { Instrucoes = "Após as refeições", Posologia = new[] { new PosologiaType { Duracao = new EstruturaPosologiaType { Valor = "5" }, Tomas = new[] { new TomaType { Quantidade = new EstruturaPosologiaType { Valor = "1" }, Frequencia = new EstruturaPosologiaType() } } } } } } },
                } } },
            };
            var rspResponse = new RegistoPrescricaoMedicamentosProcessResponseType { Corpo = new RegistoPrescricaoMedicamentosProcessResponseTypeCorpo { Receitas = new RegistoPrescricaoMedicamentosProcessResponseTypeCorpoReceitas { Receita = new ReceitaOutputType
            {
                NumeroReceita = "1011000012345678901", NumeroReceitaLocal = "L1", PinReceita = "123456", PinDireitoOpcao = "1234", DataReceita = new DateTime(2026, 12, 14),
                LinhasReceita = new ReceitaOutputTypeLinhasReceita { LinhaReceitaOutput = new[] { new LinhaReceitaOutputType { QRPresc = qr } } },
            } } } };

            DataSet ds = PEMUtils.DataSetRSP(rsp, rspResponse, extra, report);
            DataRow linha = ds.Tables["Medicamento"].Rows[0];
            // The text is built from dose 1 and unit "comprimido", the frequency, duration 5 with
            // "dias", and the instructions. Then comes " EN:" with the English words; the
            // instructions stay untranslated.
            Assert.Equal("1 comprimido, de 8 em 8 horas, durante 5 dias.Após as refeições.\r\n EN: 1 tablet, every 8 hours, for 5 days.Após as refeições.", linha["DescricaoPosologia"]);
            // The diplomas are joined with "; ", followed by the legal text for exception code B.
            Assert.Equal("Despacho 10910/2009; Despacho 4294-A/2013; Exceção b) do n.º 3 do art.º 6.º – reação adversa prévia", linha["TextoArtigo"]);
            Assert.Equal("Esta prescrição custa-lhe, no máximo, € 2,50, a não ser que opte por um medicamento mais caro.", linha["TextoPreco"]);
            // The stored QRCode bytes read back as a PNG image, although the response carried a
            // JPEG.
            using (var image = Image.FromStream(new MemoryStream((byte[])linha["QRCode"])))
                Assert.Equal(ImageFormat.Png, image.RawFormat);
            // Validity counts six months from the current date, not from the prescription date.
            Assert.Equal(DateTime.Now.AddMonths(6).Date, ((DateTime)linha["Validade"]).Date);
            // Print exports the named report to XLS; the prescription number appears in the
            // exported text.
            Assert.Contains("1011000012345678901", Print("xPrescricaoMedicamentosRSP", ds));

            // The letterhead set reuses the same article text and stores its validity as the unit
            // "meses" and the number 6.
            ds = PEMUtils.DataSetTimbrada(rsp, extra, report);
            Assert.Equal(linha["TextoArtigo"], ds.Tables["Medicamento"].Rows[0]["TextoArtigo"]);
            Assert.Equal(new object[] { "meses", 6L }, new[] { ds.Tables["Prescricao"].Rows[0]["ValidadeTipo"], ds.Tables["Prescricao"].Rows[0]["Validade"] });
            // The place of prescription appears as "U" followed by its code, a tab, and the clinic
            // name.
            Assert.Contains("U123\tClínica Exemplo", Print("xPrescricaoTimbrada", ds));

            // Paper request with one line of quantity 2 and two diplomas.
            var rcp = new RCP.RegistoPrescricaoMedicamentosProcessRequestType { Corpo = new RCP.RegistoPrescricaoMedicamentosProcessRequestTypeCorpo { Receitas = new[] { new RCP.ReceitaType
            {
                CabecalhoReceita = new RCP.CabecalhoReceitaType
                {
                    Utente = new RCP.UtenteType { Contacto = "910000000" },
                    SubsistemaResponsavel = new RCP.SubsistemaResponsavelType { Entidade = new RCP.EntidadeType { Codigo = "935601", PaisEntidade = "PT" }, NumeroBeneficiario = "B77" },
                    Profissional = new RCP.ProfissionalType { Especialidade = new RCP.EspecialidadeType { Codigo = "MGF", Descricao = "Medicina Geral e Familiar" } },
                    LocalPrescricao = new RCP.LocalPrescricaoType { Contacto = "210000000", EnderecoLocalPrescricao = new RCP.EnderecoType { Endereco = "Rua Direita 1" }, EnderecoElectronico = "clinica@exemplo.pt" },
                },
                ListaLinhasReceita = new[] { new RCP.LinhaReceitaType { NumeroLinha = 1, Quantidade = 2, TipoLinhaMedicamento = "LN", Medicamento = new RCP.MedicamentoType { CN_PEM = "50012345" }, Diplomas = new[] { new RCP.Diploma { Diploma1 = "Despacho 10910/2009" }, new RCP.Diploma { Diploma1 = "Despacho 4294-A/2013" } },
                    ListaPosologias = new RCP.ListaPosologiasType { Posologia = new[] { new RCP.PosologiaType { Tomas = new[] { new RCP.TomaType() } } } } } },
            } } } };
            var rcpResponse = new RCP.RegistoPrescricaoMedicamentosProcessResponseType { Corpo = new RCP.RegistoPrescricaoMedicamentosProcessResponseTypeCorpo { Receitas = new[] { new RCP.ReceitaOutputType { NumeroReceita = "2011000012345678901", DataReceita = new DateTime(2026, 12, 14) } } } };
            // Both paper kinds are built from the same request and response and checked with the
            // same asserts.
            foreach (var (kind, build) in new (string, Func<DataSet>)[] { ("xPrescricaoMedicamentosRN", () => PEMUtils.DataSeRCP(rcp, rcpResponse, extra, report)), ("xPrescricaoMedicamentosEU", () => PEMUtils.DataSetUE(rcp, rcpResponse, extra, report)) })
            {
                ds = build();
                DataTable medicamentos = ds.Tables["Medicamento"];
                // One request line fills four rows, numbered 1 to 4 as decimals.
                Assert.Equal(new object[] { 1m, 2m, 3m, 4m }, medicamentos.Rows.Cast<DataRow>().Select(r => r["NumeroLinha"]));
                // Quantity 2 is spelled "duas" and the line is marked renewable. The CN becomes a
                // decimal barcode value, and each diploma is followed by "; ".
                Assert.Equal(new object[] { "duas", "S", 50012345m, "Despacho 10910/2009; Despacho 4294-A/2013; " }, new[] { medicamentos.Rows[0]["QuantidadeExtenso"], medicamentos.Rows[0]["LinhaRenovavel"], medicamentos.Rows[0]["MedicamentoCodigoBarras"], medicamentos.Rows[0]["TextoArtigo"] });
                // Paper prescriptions get a validity of 12 months.
                Assert.Equal(new object[] { "meses", 12L }, new[] { ds.Tables["Prescricao"].Rows[0]["ValidadeTipo"], ds.Tables["Prescricao"].Rows[0]["Validade"] });
                Assert.Contains("2011000012345678901", Print(kind, ds));
            }

            // A response with fewer lines than the request is reported with the step that failed.
            rspResponse.Corpo.Receitas.Receita.LinhasReceita.LinhaReceitaOutput = new LinhaReceitaOutputType[0];
            Assert.Equal("Report Error 5 Medicamentos", Assert.Throws<ArgumentException>(() => PEMUtils.DataSetRSP(rsp, rspResponse, extra, report)).Message);
        }

        static string Print(string kind, DataSet ds)
        {
            // GetEspecifico returns the report registered under the given kind name, cast to its
            // report base class.
            var report = (DevExpress.XtraReports.UI.XtraReport)XtraReports.GetEspecifico(kind);
            report.DataSource = ds;
            using (var sheet = new MemoryStream())
            {
                report.ExportToXls(sheet);
                // The XLS bytes are decoded as code page 1252, so the accented text and numbers
                // can be searched as a string.
                return Encoding.GetEncoding(1252).GetString(sheet.ToArray());
            }
        }

        [Fact]
        public void PrescriptionXmlIsSignedWithTheCertificateOfTheThumbprintAndVerifies()
        {
            var certificates = new X509Certificate2Collection();
            // Imports the signing certificate with its private key, marked exportable.
            certificates.Import(Convert.FromBase64String(SignerPfx), "pem", X509KeyStorageFlags.Exportable);
            certificates.Import(Convert.FromBase64String(RootCertificate));
            // Search by thumbprint with validOnly false, so the untrusted root does not stop the
            // signer from being found.
            X509Certificate2 signer = certificates.Find(X509FindType.FindByThumbprint, SignerThumbprint, false)[0];
            // The other certificate in the collection is the root.
            X509Certificate2 root = certificates.Cast<X509Certificate2>().Single(c => c.Thumbprint != SignerThumbprint);
            var request = new PrescricaoMedicamentosReport
            {
                Prescricao = new PrescricaoMedicamentosReport.PrescricaoReport { PatientID = 5, NumeroReceita = "1011000012345678901", MetodoNotificacao = PrescricaoMedicamentosReport.MetodoNotificacaoRSP.N },
                Medicamento = new PrescricaoMedicamentosReport.MedicamentoReport { NumeroLinha = 1, DCI = "Paracetamol", QRCode = new byte[] { 1, 2, 3 } },
            };
            // The report is serialized to a string, so the declaration says utf-16.
            string xml = PrescricaoMedicamentosReport.ToXML(request);
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-16\"?>", xml);

            // Returns the computed signature. The test appends it to a document loaded from the
            // same string, as a caller would.
            SignedXml signed = PEMXML.SignData(xml, root, signer);

            var doc = new XmlDocument();
            doc.LoadXml(xml);
            doc.DocumentElement.AppendChild(doc.ImportNode(signed.GetXml(), true));
            Assert.Equal("1011000012345678901", doc.SelectSingleNode("/PrescricaoMedicamentosReport/Prescricao/NumeroReceita").InnerText);
            // The QR bytes 1, 2, 3 are written as base64 "AQID".
            Assert.Equal("AQID", doc.SelectSingleNode("/PrescricaoMedicamentosReport/Medicamento/QRCode").InnerText);
            // The Utente member was never set, and no element is written for it.
            Assert.Null(doc.SelectSingleNode("/PrescricaoMedicamentosReport/Utente"));
            var check = new SignedXml(doc);
            check.LoadXml((XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            // KeyInfo holds one X509Data carrying both the root and the signing certificate.
            Assert.Equal(2, check.KeyInfo.Cast<KeyInfoX509Data>().Single().Certificates.Count);
            // With verifySignatureOnly true, only the signature is checked, not the certificate
            // chain or its trust.
            Assert.True(check.CheckSignature(signer, true));

            // Changing a signed value makes the check fail, so the signature covers the document
            // content.
            doc.SelectSingleNode("/PrescricaoMedicamentosReport/Prescricao/NumeroReceita").InnerText = "1011000012345678902";
            Assert.False(check.CheckSignature(signer, true));
        }

        [Fact]
        public void CitizenCardIsCheckedWithItsAddressPinAndGivesItsCertificate()
        {
            // The simulated card in the reader holds the made-up root below as its signature certificate.
            string card = Path.Combine(dir, "cartao.xml");
            // The card file holds the address PIN, the tries left, and the root certificate as the
            // signature certificate.
            File.WriteAllText(card, "<Card><id/><addressPin>1234</addressPin><triesLeft>3</triesLeft><certificates><PTEID_CERTIF_TYPE_SIGNATURE>" +
                RootCertificate + "</PTEID_CERTIF_TYPE_SIGNATURE></certificates></Card>");
            string pin = null;
            // Fills the only text box of the PIN dialog with the current pin and accepts it.
            answer = dialog => { dialog.Controls.OfType<TextBox>().Single().Text = pin; dialog.DialogResult = DialogResult.OK; };
            try
            {
                // With no card variable set, the reader reports no card, authentication fails, and
                // no certificate is returned.
                Environment.SetEnvironmentVariable("PTEID_CARD", null);
                Assert.False(CartaoCidadao.CheckCartaoCidadaoAvailable());
                Assert.False(CartaoCidadao.Authenticate());
                Assert.Null(CartaoCidadao.Certificados(PTEID_CertifType.PTEID_CERTIF_TYPE_SIGNATURE));

                // Points the card variable at the file written above.
                Environment.SetEnvironmentVariable("PTEID_CARD", card);
                Assert.True(CartaoCidadao.CheckCartaoCidadaoAvailable());
                Assert.NotNull(CartaoCidadao.Certificados(PTEID_CertifType.PTEID_CERTIF_TYPE_SIGNATURE));
                pin = "0000";
                // A wrong PIN fails and a correct one succeeds.
                Assert.False(CartaoCidadao.Authenticate());
                pin = "1234";
                Assert.True(CartaoCidadao.Authenticate());
            }
            finally
            {
                // Cleared in finally, so the card cannot leak into other tests in the same
                // process.
                Environment.SetEnvironmentVariable("PTEID_CARD", null);
            }
        }

        // A made-up signing certificate with its private key (PKCS#12, password "pem") and the made-up root that issued it.
        const string SignerThumbprint = "703F1DD90AB95D8E3FF8B75BFDF2C273F8123539";
        /// <summary>
        /// Base64 PKCS#12 bytes, imported with the password given in the comment above.
        /// </summary>
        const string SignerPfx =
            "MIIJSQIBAzCCCQ8GCSqGSIb3DQEHAaCCCQAEggj8MIII+DCCA68GCSqGSIb3DQEHBqCCA6AwggOcAgEAMIIDlQYJKoZIhvcNAQcBMBwGCiqGSI" +
            "b3DQEMAQMwDgQIFzTIn2EAwyQCAggAgIIDaPXYRDG20BWR1U0jmR7Dp6d3kk/vexMyIdVSmyB7cbJQKXsMI94bfC3MU9fGKqrTdiyr/hNyyJEc" +
            "4c07TyJxBkNvKuw9GJfbG3nOBRh6TeaaV1qWmYZ3m0wjbJE1j42n0+BZvBIBIL+G6sqKgJjupOI2aREE1+jRhJN4y4b09lezL9KhRWBHU1GE1u" +
            "ETyZc0GO3Hi665k3/U+rj03i9QEJ5QmOeVU6HDL3xWOPKyIymn3ZGIM6b/scS4jobf3jW7RaOqFsdz+7ZTHOMgxu4a9qYT8mvrfbP1+Rc/hZtk" +
            "Oe7X8RNLoDipu8eYlh5+jxUjsDcPrIThokDuPELmtgyEaTPXvXdIuj+9wF5kZbE+s+cME2lngE8VTg5y1ZKmaiGKp25qVr6gDheDlPBB364ocE" +
            "KtatHGyJqwNR1ZZGi4wh65zILB1ybTCUeIIuAEk5OwdGvyQ2woklxSVKnxBMwmv0IxV7jhtZ16LxLUXwwBYX/m3Sig2qmOWtwUXcvSrkS5OPnz" +
            "PKICLeG31F8oZ+GKcWJ0F8PKdnoKQE4xynUCkf6pE2sbw4S83bAMaPsDEGLS0baELebNUYD728tqbpC0kjkUhoAfT+sFzZWwyIi6vxWJqJRoJw" +
            "uUs+9rkZIHP0cy9XlJjt4ahPXyt9aZqcsjpNCCAgpidE6KJpg5HICH1AeKDxVsR9rlHVnMVRqINSi01S37gUqqb68/P/x9rclQRfeg7qGZU48s" +
            "Xw6o3rEUXo6zboWMacgCSACTzjW3/p9tyON7HmPC7cN0wg0lUk4oI3AWspuR8NAnKJVuj7Z+XYpNhVXnxHytQOvkgqJVFyt8BOQpr/FZOJw4bi" +
            "zfFrbELoyYCjbxrAYux9idkVNt67Sqk26hjdFRmlTJxlmKeLaaoATc2AK/YBnzli3vQTutpXv68Zb7HjXF66mPXrwITdrWxc/mI+ViR/IdgA4i" +
            "T/3ZyoUwVW+XouBftoZuud1abzHAeF38CytQB5PPh+0X2wNRWQMUXgMmTKypDTQ2Ow9Bym+B1S5VGJiTDzF3zJDPWmhizLJy4bSeJ5pPC5dAeB" +
            "IMd7Z2Wy6IR/FufOzRanj9iSnzOSAKUQimEBBOa63OlcnCF0RAMSEyfUcst3ZcyYTyUxctCOS+TekRwwhhGG3ZMGl9F9SI61RdMIIFQQYJKoZI" +
            "hvcNAQcBoIIFMgSCBS4wggUqMIIFJgYLKoZIhvcNAQwKAQKgggTuMIIE6jAcBgoqhkiG9w0BDAEDMA4ECA61Fg2pK37+AgIIAASCBMi1NnpXle" +
            "BRU8JsurgcFf1hCZM7fArlpI5nh9I97gGo5l0K8HFviSvCmCphtts2pTsa69BM5LMNIIfQzRo4XhOcU2as3SYMB3xyBKgArTKI+ZrEPMhqZwGu" +
            "JVzoGC2ox00r20lBeA6BTf54IuNWwBhwGynW9O4ZwhBdrMRnwiZXHVJe/AR7T2IMXESIfqwX9hF33njdTd53WFhlXvl47FvqUobUsL9vIfahX9" +
            "01svVbEqFC1aUaa5NAiNxiWLj78sdjmy/WJGgzmV2TH7XTaJ4BDdykgayOrgHw6nap2rHcqbTjt0Hi3649RI8Me1m1c0vo6pYoKsWjmBG78L/P" +
            "FSuupXItdN6L5LTTEpGsPFmMwu8wcnvWOyzZTwfuzFNE7MHjwgMZh8EN+SDc681SzQreYJaNZZeDlC8YTcu64wNwa0RWqtY6HugDeAYIiII+pd" +
            "T3VEsR4BGKNlKbYdZEGVCSrLR8tKqgsp2NQz9Vk7vlmXq2qBEpmr7nAA+q1bPXpe6As0wzW44TpOHAzTPE8H7sxDGEDWtuIBfr4a0uNR+OSnNJ" +
            "hqQWE8nQalEEI4INLn5nZXCRcPYfjF6m/FJU+BPA991tU7KwCBS7mNx37ioM9GA4hNowYlX0mSsu5ZUc9KTq/32CR0JrwTv3lLgw3Vh5VBKZHC" +
            "6Q83Gl1HsZw/yANHas7lzW3k65F0HfvTNnC00ZHe4zTcWzhW1dLIAxe4M2RLZ8ZI/NM91w1PxoHOYFWMaVW3Nt9gC0uDrF+7Xm5jXm+ND6MrFs" +
            "1RzFtFndMZ6HbOPckSzCwpBSBxkBv2ZGUhavMLNbG5LYsnxrxjuA3uoTo5b/WO1LcpHaaiW1hQoXLDUbBwFnvs4ZKEE8dO1gd4nWFMXa3DbcG5" +
            "DHlzWbD7UWoDs5NVm5gn4ZK8NifI/KC8Bie9d6GMnxJLdojPvwsEZR/+a4MIYPkymKUgKZuhjwIbGOAWaqoqYshAtraN01CLATXLg+MmsKanu8" +
            "zwgS0B7QE9lzGBX+7crfDkwxLT57WRGj7lD+DWLUylzZ61QCSKX+opYXz7W0mXpCg6eYOYcusTeTFlJkjOK626+SmcGML84X/Tc09W6B7/EFl7" +
            "A0cQDuahQ2EzIo/d3sNXwX6zaeT+DUtxgHOWAsF8O8V/GTADyejh/INnEgkKjr33dyeYMNm7+/h+agvtpS3HKpo4hkl4M3JglbaHsmVzIIGYlj" +
            "WoOcy3V4Jh2yaK+M1xfGdMroPxeWvXZlFC50ZQPJQr+G9hJgXFp/ECU9VjYpTKQQrTY8bLqCjl1iaWl2tDy4M7hyqaEMd825TmoiZEStJxENgQ" +
            "fzt3PuIrKwOaOKO5W/8nwUmYnCTUZpCBTe5a0u2DCo6a7ya74DCGvS1FMc0OxG1oOUdK48Bx33Ll1gzCzkgoxwpDaXNqunFXejZVHQkHKXRS4h" +
            "6vF0dY7VdOepHHlsdw6IcyTG4nkkcZKS1noLU403OvFOzh5CXkVuYzT3kkMsZLIg2OnT/H7EF3mFG3k+AeYkk+XLbGb4DkG5of+3wJ8HkwjcHZ" +
            "g+fGG3Lz/WCX4M67NZb4MPRBLPzTzsSyeedPIbw64bCnOO/EkK63ZR+yVeDoAuIDNh5oknAQ9Sy5ZV2BIiqHExJTAjBgkqhkiG9w0BCRUxFgQU" +
            "cD8d2Qq5XY4/+Ldb/fLCc/gSNTkwMTAhMAkGBSsOAwIaBQAEFBmP8LdMN79cO4ai4+f2cDAnoDz1BAhmpNl0fcP6xgICCAA=";
        /// <summary>
        /// Base64 certificate bytes. They are imported in the signing test and also written into
        /// the card file.
        /// </summary>
        const string RootCertificate =
            "MIIDZzCCAk+gAwIBAgIUUdYLQsbzERrknVq6jdctYduynGIwDQYJKoZIhvcNAQELBQAwQzELMAkGA1UEBhMCUFQxGDAWBgNVBAoMD0NsaW5pY2" +
            "EgRXhlbXBsbzEaMBgGA1UEAwwRUmFpeiBkZSBUZXN0ZSBQRU0wHhcNMjYxMjE0MDc1NDE2WhcNMzYxMjExMDc1NDE2WjBDMQswCQYDVQQGEwJQ" +
            "VDEYMBYGA1UECgwPQ2xpbmljYSBFeGVtcGxvMRowGAYDVQQDDBFSYWl6IGRlIFRlc3RlIFBFTTCCASIwDQYJKoZIhvcNAQEBBQADggEPADCCAQ" +
            "oCggEBALJl/e/HWDokVwsPX6urnvI71bT8DoxEZyVdctn1XpOXivvg6wBoMMbTi/ATD8iJ5qp5b2mP6RAEboG4LkQZWz62k3pJ4KbpuTzJ97BC" +
            "+/bgCuyLe/hvLutSFGVj1BWa4/T58lPuALlERjswdhpZ30qZ87atI7tsqvDmaOcvQ7ns7A6ET2JLjQqOjnqTRcvvDXOm2W9hSjaRhhY+Ms5lsR" +
            "+PnNlp7cb9Jdw3lkHhuTFDXtYXnv6Q02rf3ng3pUKGg3QSfYLaFE9uoI+5ifoSOLoueEGo6zaiCNNzebXzAN4+TzaisiWfvTsdEW/0zfyCyL/n" +
            "c8LkfFT0t8Qu6MGJG1ECAwEAAaNTMFEwHQYDVR0OBBYEFMPos42wcM6YvJfR0XWk8SyjRqw5MB8GA1UdIwQYMBaAFMPos42wcM6YvJfR0XWk8S" +
            "yjRqw5MA8GA1UdEwEB/wQFMAMBAf8wDQYJKoZIhvcNAQELBQADggEBAA/xw2s0iYodgZrj/SVF3waGWTGIEk1yKZRsQECY521ogpxIbmtiPRqk" +
            "+XD0StoNDjJukimJ6lil6sL8nN6KgU8k+bqi0qjae8AYTJ+74XdfT3tixXClS6dWeZLMerg4tTve7iui2BWeycyhBQbXjS42WBSJDCHTFa4/lw" +
            "VZ4XHu6RCI9LTZHJ1EnEx7Llf/0y7wWAD0s/2WMtyLiJBCTK3ycVouD+HiuHUSVXUInbKd8jnoWnJdjOcFmd3RmWoNTNsFDctRHnmMp3hxV2zi" +
            "h+edQ5hx1eNFFqBmgpi3xEwQxg21j4fAkhhvPERel3eQp5jQOFc5U4bpwRVHYqNNFNY=";

        /// <summary>
        /// Show then one DoEvents lets handles be created and Load run before the test reads
        /// fields. Returns the same form so it can sit in a using block.
        /// </summary>
        T Shown<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Polls every 10 ms while pumping messages until the value is neither null nor false.
        /// After 20 s it returns the last value, which may be null or false, without throwing. For
        /// example, a reference result returns on the first non-null value, and a bool keeps
        /// polling while it is false.
        /// </summary>
        static T Until<T>(Func<T> value)
        {
            var end = DateTime.Now.AddSeconds(20);
            T result;
            while (((result = value()) == null || result.Equals(false)) && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return result;
        }

        /// <summary>
        /// Finds public or non-public instance fields on the runtime type. A private field declared
        /// on a base class is not found, and GetValue then throws on the null result.
        /// </summary>
        static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);

        /// <summary>
        /// Calls a non-public instance method with exactly these arguments. An exception from the
        /// handler reaches the test wrapped in TargetInvocationException.
        /// </summary>
        static void Handler(object owner, string name, params object[] args) =>
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);

        /// <summary>
        /// Makes a detached typed row and fills it. The caller adds it to the table.
        /// </summary>
        static R Row<R>(TypedTableBase<R> table, Action<R> fill) where R : DataRow
        {
            var row = (R)table.NewRow();
            fill(row);
            return row;
        }

        /// <summary>
        /// Opens a new connection for each call. It returns the first column of the first row;
        /// SQLite counts come back as long, hence the 0L compared in the drug test.
        /// </summary>
        object Scalar(string sql)
        {
            using (var connection = new SqliteConnection("Data Source=" + db))
            using (var command = new SqliteCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Runs the whole string on a fresh connection; the medication test passes several
        /// statements separated by semicolons.
        /// </summary>
        void Sql(string sql)
        {
            using (var connection = new SqliteConnection("Data Source=" + db))
            using (var command = new SqliteCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
