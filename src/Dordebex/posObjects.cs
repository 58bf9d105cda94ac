using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.Collections;

namespace Dordebex
{
    public class posObjects
    {
        /// <summary>
        /// These numbers start at 0 for "all", while patientDiaryAccess uses 0 for removed and 1
        /// for all. The two enums cannot be cast into each other directly.
        /// </summary>
        public enum diaryAccess : int
        {
            todos = 0
            , especialidade = 1
            , eu = 2
        }

        /// <summary>
        /// Numerically parallel to diaryAccess (0, 1, 2), so an int cast between them keeps the
        /// meaning.
        /// </summary>
        public enum diaryAccessES : int
        {
            todos = 0
            ,especialidad = 1
            ,yo = 2
        }

        /// <summary>
        /// Describes a stored procedure call. Each parameter is one row in Parameters, using the
        /// column layout set up in the constructor.
        /// </summary>
        public class RunScript
        {
            public string StoredProceadure { get; set; }
            public DataTable Parameters { get; set; }

            /// <summary>
            /// Column names and types are fixed here, and code filling or reading rows depends on
            /// these exact names. Valor is typed object so a parameter of any type fits in one
            /// column.
            /// </summary>
            public RunScript()
            {
                Parameters = new DataTable("PARAMS");
                Parameters.Columns.Add("Nome", typeof(string));
                Parameters.Columns.Add("Tipo", typeof(string));
                Parameters.Columns.Add("Valor", typeof(object));
                Parameters.Columns.Add("Direccao", typeof(string));
                Parameters.Columns.Add("Dimensao", typeof(string));
            }
        }

        /// <summary>
        /// Credentials and endpoints for a health-system service. The second URL, username and
        /// password form a separate set from the first.
        /// </summary>
        public class HealthSystemLogin
        {
            public string Username { get; set; }
            public string Password { get; set; }
            public string NomeEntidade { get; set; }
            public string UrlServico { get; set; }
            public string UserID { get; set; }
            public string CodPosto { get; set; }
            public string CodConvencionado { get; set; }
            public string IDLaboratorio { get; set; }
            public string IDSeguradora { get; set; }
            public string UrlServico2 { get; set; }
            public string Username2 { get; set; }
            public string Password2 { get; set; }
            public string Serie { get; set; }
            public string FAuto { get; set; }
            public string NumSerieCertificado { get; set; }
            public string NomeCertificado { get; set; }
        }

        /// <summary>
        /// Billing result from a health-system call: amounts for patient and entity, plus the
        /// analyses table.
        /// </summary>
        public class HealthSystemLoginResult
        {
            public string NumeroFactura { get; set; }
            public double ValorDoente { get; set; }
            public double ValorEntidade { get; set; }
            public DataTable AnalisesDoenteProcesso { get; set; }
        }


        /// <summary>
        /// Free-text patient search. Each bool chooses whether Text is matched against that field.
        /// </summary>
        public class SmartPatientSearch
        {
            public string Text { get; set; }
            public bool ID { get; set; }
            public bool Name { get; set; }
            public bool Birthday { get; set; }
            public bool NIF { get; set; }
            public bool NUtente { get; set; }
            public bool ContactPhone { get; set; }
            public bool Address { get; set; }
            public bool PostalCode { get; set; }
            public bool Region { get; set; }
            public bool NRequisicao { get; set; }
            public bool NBenef { get; set; }
        }

        public enum msTITANIUMmenu : int
        {
            NavigationPane = 0
            , ExplorerBar
        }

        /// <summary>
        /// Values are positional from Caramel = 0; inserting a theme renumbers all themes after it.
        /// </summary>
        public enum msTITANIUMtheme : int
        {
            Caramel = 0
            , Lilian
            , The_Asphalt_World
            , iMaginary
            , Black
            , Blue
            , Office_2007_Blue
            , Office_2007_Black
            , Office_2007_Silver
            , Office_2007_Green
            , Office_2007_Pink
            , Coffee
            , Liquid_Sky
            , London_Liquid_Sky
            , Stardust
            , Summer_2008
            , Springtime

        }

        /// <summary>
        /// Each number is a permission key that is not tied to its position, so the numbers are not
        /// in order and have gaps. Keep existing numbers unchanged and give a new member an unused
        /// number; the highest used here is 92. Members marked as obsolete keep their numbers so
        /// those values still resolve.
        /// </summary>
        public enum staffPermissionsFeatures : int
        {
            /// <summary>
            /// (universal) utilizador não pode procurar utente dos outros (tb 52)
            /// </summary>
            p00_cannotUseSearchBar = 73
            /// <summary>
            /// Formulário "Pacientes" - Separador "Identificação" - Utilizador não pode eliminar o registo do paciente ?
            /// </summary>
            ,p54_cannotDelPatient = 0
            /// <summary>
            /// Formulário "Pacientes" - Separador "Notas" - Utilizador não pode ver as notas?
            /// </summary>
            ,p54_cannotViewNotes = 1
            /// <summary>
            /// Formulário "Pacientes" - Separador "Odontograma" - Utilizador não pode ver e alterar os tratamentos?
            /// </summary>
            ,p54_cannotViewTreatments = 2
            /// <summary>
            /// Formulário "Pacientes" - Separador "Medicação" - Utilizador não pode ver o separador Medicação
            /// </summary>
            ,p54_cannotViewMedicamentos = 79
            /// <summary>
            /// Formulário "Pacientes" - Separador "Medicação" - Utilizador não pode adicionar medicamentos
            /// </summary>
            ,p54_cannotAddMedicamentos = 80
            /// <summary>
            /// Formulário "Pacientes" - Separador "Medicação" - Utilizador não pode remover medicamentos
            /// </summary>
            ,p54_cannotRemoveMedicamentos = 81
            /// <summary>
            /// Formulário "Pacientes" - Separador "Medicação" - Utilizador não pode alterar o estado dos medicamentos
            /// </summary>
            ,p54_cannotChangeStatusMedicamentos = 84
            /// <summary>
            /// Formulário "Pacientes" - Separador "Medicação" - Utilizador não pode ver o histórico de todas tomas
            /// </summary>
            ,p54_cannotViewHistoricoMedicamentos = 85
            /// <summary>
            /// (MelnoLia) Utilizador cannot adicionar tratamentos (se não for médico)
            /// </summary>
            ,p54_setTreatments = 3
            /// <summary>
            /// (MelnoLia) Utilizador cannot mudar estado dos tratamentos (se não for médico)
            /// </summary>
            ,p54_setTreatmentsStatus = 4
            /// <summary>
            /// Formulário "Pacientes" - Separador "Diário Clínico" - Utilizador cannot ver o diário?
            /// </summary>
            ,p54_cannotViewDiary = 5
            /// <summary>
            /// (OBSOLETO->77) Formulário "Pacientes" - Separador "Diário Clínico" - Utilizador cannot ver as imagens?
            /// </summary>
            ,p54_cannotViewDiaryImages = 6
            /// <summary>
            /// Formulário "Pacientes" - Separador "Diário Clínico" - Utilizador cannot ver outras especialidades
            /// </summary>
            ,p54_cannotViewOtherSpecialitoesDiary = 71
            /// <summary>
            /// Formulário "Pacientes" - Separador "Conta Corrente" - Utilizador cannot ver o conta corrente?
            /// </summary>
            ,p54_cannotViewCurrentAccount = 12
            /// <summary>
            /// (MelnoLia) Formulário "Pacientes" - Separador "Conta Corrente" - Utilizador cannot ver o conta corrente orçamentado (só Dentária)
            /// </summary>
            ,p54_cannotViewBudget = 13
            /// <summary>
            /// Formulário "Pacientes" - Separador "Gestão Documental" - Utilizador cannot ver os anexos?
            /// </summary>
            ,p54_cannotViewAttachments = 14
            /// <summary>
            /// (OBSOLETO->84) Formulário "Pacientes" - Separador "Gestão Documental" - Utilizador cannot ver os anexos?
            /// </summary>
            ,p54_cannotOpenAttachments = 15
            /// <summary>
            /// (OBSOLETO->85) Formulário "Pacientes" - Separador "Gestão Documental" - Utilizador cannot apagar as pastas?
            /// </summary>
            ,p54_cannotDelAttachmentsFolder = 16
            /// <summary>
            /// Formulário "Pacientes" - Separador "Facturação" - Utilizador cannot ver o separador?
            /// </summary>
            ,p54_cannotViewInvoice = 7
            /// <summary>
            /// (OBSOLETO->86, wipped) Formulário "Pacientes" - Separador "Facturação" - Utilizador pode dar a data ao tratamento (passando-o a estar Tratado)
            /// </summary>
            ,p54_setTreatmentsInvoiceDate = 8
            /// <summary>
            /// Formulário "Pacientes" - Separador "Facturação" - Utilizador cannot alterar o valor do paciente
            /// </summary>
            ,p54_cannotSetTInvPatientValue = 9
            /// <summary>
            /// Formulário "Pacientes" - Separador "Facturação" - Utilizador cannot alterar o valor de desconto do paciente
            /// </summary>
            ,p54_cannotSetTInvPatientValueDiscount = 83
            /// <summary>
            /// Formulário "Pacientes" - Separador "Facturação" - Utilizador cannot alterar o valor do médico
            /// </summary>
            ,p54_cannotSetTInvStaffValue = 10
            /// <summary>
            /// Formulário "Pacientes" - Separador "Facturação" - Utilizador cannot alterar o episódio quando existe um relatório associado
            /// </summary>
            ,p54_cannotChangeEpisodeWithReport = 87
            /// <summary>
            /// Formulário "Pacientes" - Separador "Facturação" - Utilizador cannot remover/rejeitar tratamentos
            /// </summary>
            ,p54_cannotDelTreatmentsInvoice = 11
            /// <summary>
            /// Formulário "Pacientes" - Separador "Facturação" - Utilizador cannot 'mexer' nos vistos com multiselect
            /// </summary>
            ,p54_cannotSetFlags = 59
            /// <summary>
            /// Formulário "Pacientes" - Separador "Facturação" - Utilizador cannot ver o valor do médico
            /// Formulário "Convenção" - Utilizador cannot ver o valor do médico
            /// </summary>
            ,p54_cannotViewTInvStaffValue = 82
            /// <summary>
            /// Formulário "Pacientes" - Separador "Facturação" - Utilizador cannot imprimir o relatório
            /// </summary>
            ,p54_printRelatorio = 61
            /// <summary>
            /// Pos_Faturacao popula o combo de convenção baseado na convenção da tarifa default (não dos filtros gerais)
            /// </summary>
            ,p59_cannotViewConvencao = 27
            /// <summary>
            /// (MelnoLia) Alteração Relatório no Separador "Relatos" - Utilizador not see Aguarda Relato
            /// </summary>
            ,p85_cannotViewAguardaRelato = 28
            /// <summary>
            /// (MelnoLia) Alteração Relatório no Separador "Relatos" - Utilizador not see Relatório Redigido (Entrega)
            /// </summary>
            ,p85_cannotViewRelatorioRedigido = 29
            /// <summary>
            /// (MelnoLia) Alteração Relatório no Separador "Relatos" - Utilizador not see Relatorio Terminado
            /// </summary>
            ,p85_cannotViewRelatorioTerminado = 30
            /// <summary>
            /// (MelnoLia) Alteração Relatório no Separador "Relatos" - Utilizador not change state to ENVELOPADO
            /// </summary>
            ,p85_changeStatus3to5 = 36
            /// <summary>
            /// (MelnoLia) Alteração Relatório no Separador "Relatos" - Utilizador not see Relatório Validado (Diagnóstico)
            /// </summary>
            ,p85_cannotViewRelatorioValidado = 31
            /// <summary>
            /// (MelnoLia) Alteração Relatório no Separador "Relatos" - Utilizador not change state to RELATORIO TERMINADO
            /// </summary>
            ,p85_changeStatus4to3 = 37
            /// <summary>
            /// (MelnoLia) Alteração Relatório no Separador "Relatos" - Utilizador not see Relatório Envelopado (Tesouraria)
            /// </summary>
            ,p85_cannotViewRelatorioEnvelopado = 32
            /// <summary>
            /// (MelnoLia) Alteração no Separador "Relatos" - Utilizador not see Relatório Entregue (Saída)
            /// </summary>
            ,p85_cannotViewRelatorioEntregue = 33
            /// <summary>
            /// (MelnoLia) Alteração Relatório no Separador "Relatos" - Utilizador not change state to ENTREGUE sem ter anexos no paciente
            /// </summary>
            ,p85_changeStatus1to7 = 34
            /// <summary>
            /// (MelnoLia) Alteração Relatório no Separador "Relatos" - Utilizador not change state from ENTREGUE to TERMINADO
            /// </summary>
            ,p85_changeStatus6to3 = 35
            /// <summary>
            /// Formulário "Tabelas" - Separador "Funcionários" - Utilizador not see separador
            /// </summary>
            ,p53_cannotViewStaff = 39
            /// <summary>
            /// Formulário "Tabelas" - Separador "Convenções" - Utilizador not see separador
            /// </summary>
            ,p53_cannotViewConventions = 40
            /// <summary>
            /// Formulário "Tabelas" - Separador "Preços" - Utilizador not see separador
            /// </summary>
            ,p53_cannotViewPrices = 41
            /// <summary>
            /// Formulário "Tabelas" - Separador "Perfis" - Utilizador not see separador
            /// </summary>
            ,p53_cannotViewPerfis = 60
            /// <summary>
            /// Formulário "Tabelas" - Separador "Templates" - Utilizador not see separador
            /// </summary>
            ,p53_cannotViewTemplates = 42
            /// <summary>
            /// Formulário "Tabelas" - Separador "Computadores" - Utilizador not see separador
            /// </summary>
            ,p53_cannotViewClinicLicences = 43
            /// <summary>
            /// Formulário "Tabelas" - Separador "Funcionários" - Utilizador not see separador Identificação
            /// </summary>
            ,p53_cannotViewStaffId = 44
            /// <summary>
            /// Formulário "Tabelas" - Separador "Funcionários" - Utilizador not see separador Convenção
            /// </summary>
            ,p53_cannotViewStaffContract = 45
            /// <summary>
            /// Formulário "Tabelas" - Separador "Funcionários" - Utilizador not see separador Horários
            /// </summary>
            ,p53_cannotViewStaffSchedule = 46
            /// <summary>
            /// Formulário "Tabelas" - Separador "Funcionários" - Utilizador not see separador Permissões
            /// </summary>
            ,p53_cannotViewStaffPermissions = 47
            /// <summary>
            /// Formulário "Agenda" - Utilizador cannot del appointment (does not mean to change state !!!)
            /// </summary>
            ,p56_cannotDelAppointment = 17
            /// <summary>
            /// Formulário "Agenda" - Utilizador cannot alter start time
            /// </summary>
            ,p56_cannotSetStartTime = 48
            /// <summary>
            /// Formulário "Agenda" - Utilizador cannot alter end time
            /// </summary>
            ,p56_cannotSetEndTime = 49
            /// <summary>
            /// Formulário "Agenda" - Utilizador cannot change appointment status
            /// </summary>
            ,p56_cannotChangeAppointmentStatus = 88
            /// <summary>
            /// (MelnoLia) Formulário "Tabelas" - Funcionários" - Utilizador not change Staff Contract values (%/€)
            /// </summary>
            ,p53_cannotChangeStaffContractValue = 50
            /// <summary>
            /// (MelnoLia) Formulário "Tabelas" - Funcionários" - Utilizador not change Staff Contract Convention
            /// </summary>
            ,p53_cannotChangeStaffContractConvention = 51
            /// <summary>
            /// (MelnoLia) Formulário "Tabelas" - Funcionários" - Utilizador not change Staff Contract Minutes
            /// </summary>
            ,p53_cannotChangeStaffContractMinutes = 52
            /// <summary>
            /// (MelnoLia) Formulário "Tabelas" - Funcionários" - Utilizador not change Staff Contract Execute
            /// </summary>
            ,p53_cannotChangeStaffContractExecute = 53
            /// <summary>
            /// (MelnoLia) Formulário "Tabelas" - Templates" - Utilizador cannot see tab "Templates"
            /// </summary>
            ,p53_cannotViewTemplatesTemplates = 54
            /// <summary>
            /// (MelnoLia) Formulário "Tabelas" - Templates" - Utilizador cannot see tab "Códigos"
            /// </summary>
            ,p53_cannotViewTemplatesCodes = 55
            /// <summary>
            /// (universal) Formulário "Tabelas" - Utilizador cannot see other specialities
            /// </summary>
            ,p53_cannotViewOtherSpecialities = 38
            /// <summary>
            /// Formulário "Tabelas" - Separador "Atos Médicos"
            /// </summary>
            ,p53_cannotViewTreatments = 56
            /// <summary>
            /// Formulário "Tabelas" - Separador "Séries" - Utilizador not see separador
            /// </summary>
            ,p53_cannotViewSeries = 86
            /// <summary>
            /// (MelnoLia) Formulário "Facturação" - utilizador cannot see other specialities
            /// </summary>
            ,p59_cannotViewOtherSpecialities = 57
            /// <summary>
            /// (MelnoLia) Formulário "Facturação" - utilizador cannot see staff
            /// </summary>
            ,p59_cannotViewStaff = 58
            /// <summary>
            /// (MelnoLia) Formulário "Conta Corrente" - utilizador cannot change to no receipts
            /// </summary>
            ,p57_cannotUncheckReceipt = 21
            /// <summary>
            /// (MelnoLia) Formulário "Conta Corrente" - utilizador cannot see bail
            /// </summary>
            ,p57_cannotSeeBail = 22
            /// <summary>
            /// (MelnoLia) Formulário "Conta Corrente" - utilizador cannot see children
            /// </summary>
            ,p57_canSeeItemsChildren = 23
            /// <summary>
            /// (MelnoLia) Formulário "Conta Corrente" - utilizador cannot anular docs emitidos no dia da data actual
            /// </summary>
            ,p57_setStatusDocumentNow = 18
            /// <summary>
            /// (MelnoLia) Formulário "Conta Corrente" - utilizador cannot anular docs emitidos em data anterior à data actual
            /// </summary>
            ,p57_setStatusDocumentLater = 19
            /// <summary>
            /// (MelnoLia) Formulário "Conta Corrente" - utilizador cannot corrigir fatura com NC ou ND
            /// </summary>
            ,p57_setDocumentCorrection = 20
            /// <summary>
            /// (MelnoLia) Formulário "Conta Corrente" - utilizador cannot see from other
            /// </summary>
            ,p57_cannotViewDocFromOthers = 69
            /// <summary>
            /// (MelnoLia) Formulário "Conta Corrente" - utilizador cannot see from alter date (not FTF)
            /// </summary>
            ,p57_cannotSetDocumentDate = 72
            /// <summary>
            /// (MelnoLia) Formulário "Conta Corrente" - utilizador cannot configure EDI destinations
            /// </summary>
            ,p57_cannotSetEdiDestinations = 89
            /// <summary>
            /// (MelnoLia) Formulário "Stocks" - Utilizador cannot see tab "Armazéns"
            /// </summary>
            ,p79_cannotViewLocations = 24
            /// <summary>
            /// (MelnoLia) Formulário "Stocks" - Utilizador cannot see tab "Produtos"
            /// </summary>
            ,p79_cannotViewProducts = 25
            /// <summary>
            /// (MelnoLia) Formulário "Stocks" - Utilizador cannot see tab "Fornecedores"
            /// </summary>
            ,p79_cannotViewSuppliers = 26
            /// <summary>
            /// (MelnoLia) Formulário "Stocks" - Utilizador cannot see tab "Mapeamentos"
            /// </summary>
            ,p79_cannotViewSystemMap = 74
            /// <summary>
            /// (MelnoLia) Formulário "Gestão Relatos" - Utilizador not access "Separador Entrega"
            /// </summary>
            ,p86_cannotViewEntrega = 62
            /// <summary>
            /// (MelnoLia) Formulário "Gestão Relatos" - Utilizador cannot see tab "Consulta Utente"
            /// </summary>
            ,p86_cannotViewConsultaUtente = 63
            /// <summary>
            /// (MelnoLia) Formulário "Gestão Relatos" - Utilizador cannot see tab "Consulta Estado"
            /// </summary>
            ,p86_cannotViewConsultaEstado = 64
            /// <summary>
            /// (MelnoLia) Formulário "Gestão Relatos" - Utilizador cannot generate manually from "Consulta Estado"
            /// </summary>
            ,p86_setConsultaGerarHonorarios = 65
            /// <summary>
            /// (MelnoLia) Formulário "Gestão Relatos" - Utilizador cannot see "Envio Destinos"
            /// </summary>
            ,p86_cannotViewEnvioDestinos = 66
            /// <summary>
            /// (MelnoLia) Formulário "Gestão Relatos" - Utilizador cannot see "Alterar Propriedades"
            /// </summary>
            ,p86_cannotViewAlterarPropriedades = 67
            /// <summary>
            /// (MelnoLia) Formulário "Gestão Relatos" - Utilizador cannot see "Validação de Relatos"
            /// </summary>
            ,p86_cannotViewValidacaoRelatos = 68
            /// <summary>
            /// (MelnoLia) Formulário "Gestão Relatos" - Utilizador cannot see "Validação de Relatos" can changes relatorios + staff
            /// </summary>
            ,p86_cannotChangeRelatorios = 70
            /// <summary>
            /// (MelnoLia) Formulário "Gestão SPMS" - Utilizador cannot see "Partilha de Resultados"
            /// </summary>
            ,p98_cannotViewPNB = 75
            /// <summary>
            /// (MelnoLia) Formulário "Gestão SPMS" - Utilizador cannot see "Exames Não Prescritos"
            /// </summary>
            ,p98_cannotViewPNP = 76
            /// <summary>
            /// (MelnoLia) Formulário "Gestão SPMS" - Utilizador cannot submit em PNB
            /// </summary>
            ,p98_cannotSubmitPNB = 77
            /// <summary>
            /// (MelnoLia) Formulário "Gestão SPMS" - Utilizador cannot cancel em PNB
            /// </summary>
            ,p98_cannotCancelPNB = 78
            ,CriarDocumentosNota = 90
            ,ApagarDocumentoMotivo = 91
            ,ApagarDocumentoMotivoData = 92
        }

        /// <summary>
        /// Returns the "Screen | Tab | Restriction" text shown for a permission. A feature with no
        /// case here returns its enum member name, so a new member still shows something before it
        /// gets a description.
        /// </summary>
        public static string getStaffPermissionsFeaturesDefinition(staffPermissionsFeatures feature)
        {
            switch (feature)
            {
                case staffPermissionsFeatures.p00_cannotUseSearchBar: return "Melnolia | Sem acesso a procurar utente";

                case staffPermissionsFeatures.p54_cannotDelPatient: return "Pacientes | Identificação | Sem acesso a inactivar paciente";
                case staffPermissionsFeatures.p54_cannotViewNotes: return "Pacientes | Notas | Sem acesso";
                case staffPermissionsFeatures.p54_cannotViewTreatments: return "Pacientes | Odontograma | Sem acesso";
                case staffPermissionsFeatures.p54_cannotViewMedicamentos: return "Pacientes | Medicação | Sem acesso";
                case staffPermissionsFeatures.p54_cannotAddMedicamentos: return "Pacientes | Medicação | Sem acesso a adicionar medicamentos";
                case staffPermissionsFeatures.p54_cannotRemoveMedicamentos: return "Pacientes | Medicação | Sem acesso a remover medicamentos";
                case staffPermissionsFeatures.p54_cannotChangeStatusMedicamentos: return "Pacientes | Medicação | Sem acesso a alterar o estado de medicamentos";
                case staffPermissionsFeatures.p54_cannotViewHistoricoMedicamentos: return "Pacientes | Medicação | Sem acesso ao histórico de medicamentos";
                case staffPermissionsFeatures.p54_cannotViewDiary: return "Pacientes | Diário Clínico | Sem acesso";
                case staffPermissionsFeatures.p54_cannotViewDiaryImages: return "Pacientes | Diário Clínico | (OBSOLETO) Sem acesso a ver as imagens";
                case staffPermissionsFeatures.p54_cannotViewOtherSpecialitoesDiary: return "Pacientes | Diário Clínico | Sem acesso a outras especialidades";
                case staffPermissionsFeatures.p54_cannotViewCurrentAccount: return "Pacientes | Conta Corrente | Sem acesso";
                case staffPermissionsFeatures.p54_cannotViewBudget: return "Pacientes | Conta Corrente | Sem acesso a orçamentos (Dentária)";
                case staffPermissionsFeatures.p54_cannotViewAttachments: return "Pacientes | Gestão Documental | Sem acesso";
                case staffPermissionsFeatures.p54_cannotOpenAttachments: return "Pacientes | Gestão Documental | (OBSOLETO) Sem acesso a abrir anexos";
                case staffPermissionsFeatures.p54_cannotDelAttachmentsFolder: return "Pacientes | Gestão Documental | (OBSOLETO) Sem acesso remover pastas";
                case staffPermissionsFeatures.p54_cannotViewInvoice: return "Pacientes | Facturação | Sem acesso";
                case staffPermissionsFeatures.p54_setTreatmentsInvoiceDate: return "Pacientes | Facturação | (OBSOLETO) Alterar data do tratamento";
                case staffPermissionsFeatures.p54_cannotSetTInvPatientValue: return "Pacientes | Facturação | Sem acesso a alterar valor do paciente";
                case staffPermissionsFeatures.p54_cannotSetTInvPatientValueDiscount: return "Pacientes | Facturação | Sem acesso a alterar valor de desconto do paciente";
                case staffPermissionsFeatures.p54_cannotSetTInvStaffValue: return "Pacientes | Facturação | Sem acesso a alterar valor do médico";
                case staffPermissionsFeatures.p54_cannotChangeEpisodeWithReport: return "Pacientes | Facturação | Sem acesso a alterar o episódio com relatório associado";
                case staffPermissionsFeatures.p54_cannotDelTreatmentsInvoice: return "Pacientes | Facturação | Sem acesso a remover tratamentos";
                case staffPermissionsFeatures.p54_cannotSetFlags: return "Pacientes | Facturação | Sem acesso aos vistos facturação";
                case staffPermissionsFeatures.p54_cannotViewTInvStaffValue: return "Pacientes | Facturação | Sem acesso ao valor do médico";
                case staffPermissionsFeatures.p54_printRelatorio: return "Pacientes | Facturação | Sem acesso a imprimir relatório";
                case staffPermissionsFeatures.p54_setTreatments: return "Pacientes | Odontograma | Sem acesso a adicionar tratamentos (utilizador não médico)";
                case staffPermissionsFeatures.p54_setTreatmentsStatus: return "Pacientes | Odontograma | Sem acesso a alterar estado dos tratamentos (utilizador não médico)";

                case staffPermissionsFeatures.p56_cannotDelAppointment: return "Agenda | Sem acesso a remover marcações";
                case staffPermissionsFeatures.p56_cannotSetStartTime: return "Agenda | Sem acesso a alterar hora início";
                case staffPermissionsFeatures.p56_cannotSetEndTime: return "Agenda | Sem acesso a alterar hora fim";
                case staffPermissionsFeatures.p56_cannotChangeAppointmentStatus: return "Agenda | Sem acesso a alterar estado das marcações";

                case staffPermissionsFeatures.p57_setStatusDocumentNow: return "Conta Corrente | Sem acesso a anular documentos emitidos no dia";
                case staffPermissionsFeatures.p57_setStatusDocumentLater: return "Conta Corrente | Sem acesso a anular documentos emitidos anteriormente";
                case staffPermissionsFeatures.p57_setDocumentCorrection: return "Conta Corrente | Sem acesso a corrigir facturas com Nota Crédito/Débito";
                case staffPermissionsFeatures.p57_cannotUncheckReceipt: return "Conta Corrente | Sem acesso a escolha de gerar Recibo";
                case staffPermissionsFeatures.p57_cannotSeeBail: return "Conta Corrente | Sem acesso a documentos de Caução";
                case staffPermissionsFeatures.p57_canSeeItemsChildren: return "Conta Corrente | Sem acesso a ver artigos desdobráveis";
                case staffPermissionsFeatures.p57_cannotViewDocFromOthers: return "Conta Corrente | Sem acesso a documentos emitidos por outros";
                case staffPermissionsFeatures.p57_cannotSetDocumentDate: return "Conta Corrente | Sem acesso a alterar data (excepto Factura Fornecedor)";
                case staffPermissionsFeatures.p57_cannotSetEdiDestinations: return "Conta Corrente | Sem acesso a configurar destinos EDI";

                case staffPermissionsFeatures.p79_cannotViewLocations: return "Stocks | Armazéns | Sem acesso";
                case staffPermissionsFeatures.p79_cannotViewProducts: return "Stocks | Produtos | Sem acesso";
                case staffPermissionsFeatures.p79_cannotViewSuppliers: return "Stocks | Fornecedores | Sem acesso";
                case staffPermissionsFeatures.p79_cannotViewSystemMap: return "Stocks | Mapeamentos | Sem acesso";

                case staffPermissionsFeatures.p59_cannotViewConvencao: return "Facturação | Convenção | Sem acesso";
                case staffPermissionsFeatures.p59_cannotViewOtherSpecialities: return "Facturação | Sem acesso a outras especialidades";
                case staffPermissionsFeatures.p59_cannotViewStaff: return "Facturação | Médico | Sem acesso";

                case staffPermissionsFeatures.p85_cannotViewAguardaRelato: return "Relatos | Relatório Aguarda Relato | Sem acesso";
                case staffPermissionsFeatures.p85_changeStatus1to7: return "Relatos | Relatório Aguarda Relato | Sem acesso a mudar para Entregue sem Relatório";
                case staffPermissionsFeatures.p85_cannotViewRelatorioRedigido: return "Relatos | Relatório Redigido | Sem acesso";
                case staffPermissionsFeatures.p85_cannotViewRelatorioTerminado: return "Relatos | Relatório Terminado | Sem acesso";
                case staffPermissionsFeatures.p85_changeStatus3to5: return "Relatos | Relatório Terminado | Sem acesso a mudar para Envelopado";
                case staffPermissionsFeatures.p85_cannotViewRelatorioValidado: return "Relatos | Relatório Validado | Sem acesso";
                case staffPermissionsFeatures.p85_changeStatus4to3: return "Relatos | Relatório Validado | Sem acesso a mudar para Terminado";
                case staffPermissionsFeatures.p85_cannotViewRelatorioEnvelopado: return "Relatos | Relatório Envelopado | Sem acesso";
                case staffPermissionsFeatures.p85_cannotViewRelatorioEntregue: return "Relatos | Relatório Entregue | Sem acesso";
                case staffPermissionsFeatures.p85_changeStatus6to3: return "Relatos | Relatório Entregue | Sem acesso a mudar para Terminado";

                case staffPermissionsFeatures.p53_cannotViewOtherSpecialities: return "Tabelas | Sem acesso a outras especialidades";
                case staffPermissionsFeatures.p53_cannotViewStaff: return "Tabelas | Separador Funcionários | Sem acesso";
                case staffPermissionsFeatures.p53_cannotViewStaffId: return "Tabelas | Separador Funcionários | Sem acesso separador Identificação";
                case staffPermissionsFeatures.p53_cannotViewStaffContract: return "Tabelas | Separador Funcionários | Sem acesso separador Parameterização";
                case staffPermissionsFeatures.p53_cannotViewStaffSchedule: return "Tabelas | Separador Funcionários | Sem acesso separador Horários";
                case staffPermissionsFeatures.p53_cannotViewStaffPermissions: return "Tabelas | Separador Funcionários | Sem acesso separador Permissões";
                case staffPermissionsFeatures.p53_cannotChangeStaffContractValue: return "Tabelas | Separador Funcionários | Separador Parameterização | Sem acesso a alterar %/€";
                case staffPermissionsFeatures.p53_cannotChangeStaffContractConvention: return "Tabelas | Separador Funcionários | Separador Parameterização | Sem acesso a alterar Convenção";
                case staffPermissionsFeatures.p53_cannotChangeStaffContractMinutes: return "Tabelas | Separador Funcionários | Separador Parameterização | Sem acesso a alterar Dur.Minutos";
                case staffPermissionsFeatures.p53_cannotChangeStaffContractExecute: return "Tabelas | Separador Funcionários | Separador Parameterização | Sem acesso a alterar Não Executa";
                case staffPermissionsFeatures.p53_cannotViewConventions: return "Tabelas | Separador Convenções | Sem acesso";
                case staffPermissionsFeatures.p53_cannotViewPrices: return "Tabelas | Separador Preços | Sem acesso";
                case staffPermissionsFeatures.p53_cannotViewPerfis: return "Tabelas | Separador Perfis | Sem acesso";
                case staffPermissionsFeatures.p53_cannotViewTemplates: return "Tabelas | Separador Templates | Sem acesso";
                case staffPermissionsFeatures.p53_cannotViewTemplatesTemplates: return "Tabelas | Separador Templates | Sem acesso ao separador Templates";
                case staffPermissionsFeatures.p53_cannotViewTemplatesCodes: return "Tabelas | Separador Templates | Sem acesso ao separador Códigos";
                case staffPermissionsFeatures.p53_cannotViewClinicLicences: return "Tabelas | Separador Computadores | Sem acesso";
                case staffPermissionsFeatures.p53_cannotViewTreatments: return "Tabelas | Separador Atos Médicos | Sem acesso";
                case staffPermissionsFeatures.p53_cannotViewSeries: return "Tabelas | Separador Séries | Sem acesso";

                case staffPermissionsFeatures.p86_cannotViewEntrega: return "Gestão Relatos | Entrega | Sem acesso";
                case staffPermissionsFeatures.p86_cannotViewConsultaUtente: return "Gestão Relatos | Consulta | Utente | Sem acesso";
                case staffPermissionsFeatures.p86_cannotViewConsultaEstado: return "Gestão Relatos | Consulta | Estado | Sem acesso";
                case staffPermissionsFeatures.p86_setConsultaGerarHonorarios: return "Gestão Relatos | Consulta | Estado | Sem acesso a gerar honorários manualmente";
                case staffPermissionsFeatures.p86_cannotViewEnvioDestinos: return "Gestão Relatos | Envio Destinos | Sem acesso";
                case staffPermissionsFeatures.p86_cannotViewAlterarPropriedades: return "Gestão Relatos | Alterar Propriedades | Sem acesso";
                case staffPermissionsFeatures.p86_cannotViewValidacaoRelatos: return "Gestão Relatos | Validação Relatos | Sem acesso";
                case staffPermissionsFeatures.p86_cannotChangeRelatorios: return "Gestão Relatos | Validação Relatos | Sem acesso a alterar relatórios";

                case staffPermissionsFeatures.p98_cannotViewPNB: return "Gestaão SPMS | Partilha de Resultados | Sem acesso";
                case staffPermissionsFeatures.p98_cannotSubmitPNB: return "Gestaão SPMS | Partilha de Resultados | Sem acesso a submeter resultados";
                case staffPermissionsFeatures.p98_cannotCancelPNB: return "Gestaão SPMS | Partilha de Resultados | Sem acesso a cancelar resultados";
                case staffPermissionsFeatures.p98_cannotViewPNP: return "Gestaão SPMS | Exames Não Prescritos | Sem acesso";
            }

            // Reached only for members without a case above. The result is the identifier text,
            // not the numeric value.
            return feature.ToString();
        }

        /// <summary>
        /// Values are implicit from none = 0, so new members belong at the end to keep existing
        /// numbers.
        /// </summary>
        public enum exportType : int
        {
            none = 0
            , pdf
            , xls
            , doc
            , pdf2Temp
            , email
            , Printer
            , BrowserWindow
            // The print form's and the reports' names for the same choices.
            , noExport = none, PreviewWindow = none, PdfDocument = pdf, MicrosoftExcel2003 = xls, MicrosoftWord = doc, AVOIDprintPDF = pdf2Temp
        }

        public enum documentType : int
        {
            Photo = 0
            , Image
            , Other
        }

        public enum requesterType : int
        {
            Médico = 1
            , Centro_Saúde = 2
        }

        public enum accountDocumentType : int
        {
            Caução = 0
            , Factura = 1
            , Factura_Externa = 2
            , Recibo = 3
            , Recibo_Caixa = 4
            , Nota_Débito = 5
            , Nota_Crédito = 6
            , Nota_Encomenda = 7
            , Nota_Transferência = 8
            , Factura_Fornecedor = 9
            , Nota_Débito_Fornecedor = 10
            , Nota_Crédito_Fornecedor = 11
            , Nota_Pagamento = 12
            , CobrançaARS = 13
            , Venda_Dinheiro = 14
            , Factura_Recibo = 15
        }

        /// <summary>
        /// The numbers, not the names, identify each status. appointmentStatusColor both switches
        /// on the members and compares raw ranges (above 8, 6, 4, 2, 0), so changing a number
        /// changes colours too.
        /// </summary>
        public enum appointmentStatus : int
        {
            confirmado = 10
            /// <summary>
            /// Too much anticipation
            /// </summary>
            , desmarcou_com_antecedência = 8
            , veio_com_atraso = 6
            , desmarcou_sem_antecedência = 4
            /// <summary>
            /// No anticipation as it was absent with justified motive
            /// </summary>
            , faltou_com_justificação = 2
            /// <summary>
            /// No anticipation as it was absent without justifiable motive
            /// </summary>
            , faltou_sem_justificação = 0
            /// <summary>
            /// Deseminated in the system
            /// </summary>
            , remarcado = 100
            , por_confirmar = 110
            , anulado = 120
        }

        /// <summary>
        /// Same numbers as appointmentStatus, so a value cast between the two enums keeps its
        /// meaning; keep the two lists numerically aligned.
        /// </summary>
        public enum appointmentStatusES : int
        {
            confirmado = 10
            /// <summary>
            /// Too much anticipation
            /// </summary>
            , cancelado_con_antecedencia = 8
            , llegó_con_retraso = 6
            , demarcado_sin_antecedencia = 4
            /// <summary>
            /// No anticipation as it was absent with justified motive
            /// </summary>
            , ausentado_con_justificación = 2
            /// <summary>
            /// No anticipation as it was absent without justifiable motive
            /// </summary>
            , ausentado_sin_justificación = 0
            /// <summary>
            /// Deseminated in the system
            /// </summary>
            , reprogramada = 100
            , por_confirmar = 110
            , anulado = 120
        }

        /// <summary>
        /// Maps an appointment status to the colour it is drawn with. Named statuses are matched
        /// first. Any other number goes through the ranges below, so stored values outside the enum
        /// still get a colour.
        /// </summary>
        public static Color appointmentStatusColor(appointmentStatus aStatus)
        {
            switch (aStatus)
            {
                case appointmentStatus.confirmado:
                    return Color.LimeGreen;
                case appointmentStatus.faltou_com_justificação:
                    return Color.Red;
                case appointmentStatus.faltou_sem_justificação:
                    return Color.Maroon;
                case appointmentStatus.veio_com_atraso:
                    return Color.Yellow;
                case appointmentStatus.desmarcou_sem_antecedência:
                    return Color.Orange;
                case appointmentStatus.desmarcou_com_antecedência:
                    return Color.GreenYellow;
                // Rescheduled and awaiting confirmation share the grey used for cancelled, so
                // colour alone does not tell these three apart.
                case appointmentStatus.remarcado:
                case appointmentStatus.por_confirmar:
                    return Color.Gray;
                case appointmentStatus.anulado:
                    return Color.Gray;
            }

            // Fallback for unnamed values: each one takes the colour of the named status just
            // below it. For example 9 gives GreenYellow (as 8 does), 7 gives Yellow (as 6), 5
            // gives Orange (as 4), 3 gives Red (as 2) and 1 gives Maroon (as 0). Any value above
            // 8, such as 50, gives GreenYellow. Only negative values reach White.
            Color result = Color.White;
            // The casts compare the raw stored number, so this chain depends on the numeric values
            // of appointmentStatus. Renumbering a member shifts which fallback colour its
            // neighbours get.
            if ((int)aStatus > 8)
                result = Color.GreenYellow;
            else if ((int)aStatus > 6)
                result = Color.Yellow;
            else if ((int)aStatus > 4)
                result = Color.Orange;
            else if ((int)aStatus > 2)
                result = Color.Red;
            else if ((int)aStatus > 0)
                result = Color.Maroon;

            return result;
        }


        /// <summary>
        /// Print and export options for a report. The defaults are: print through a dialog,
        /// printing allowed, no export, one copy, and the default printer.
        /// </summary>
        public class printData
        {
            private bool _directPrint=false;

            public bool DirectPrint
            {
                get { return _directPrint; }
                set { _directPrint = value; }
            }

            private bool _noPrintAllowed = false;

            public bool NoPrintAllowed
            {
                get { return _noPrintAllowed; }
                set { _noPrintAllowed = value; }
            }



            private exportType _export = exportType.none;

            public exportType Export
            {
                get { return _export; }
                set { _export = value; }
            }

            /// <summary>
            /// Read once when the object is created, so later changes to the system default printer
            /// do not reach an existing instance.
            /// </summary>
            private string _printerName = (new PrinterSettings()).PrinterName;

            public string PrinterName
            {
                get { return _printerName; }
                set { _printerName = value; }
            }

            /// <summary>
            /// Short, so the copy count is limited to short's range.
            /// </summary>
            private short _numCopies = 1;

            public short NumCopies
            {
                get { return _numCopies; }
                set { _numCopies = value; }
            }

            private string _exportName = string.Empty;

            public string ExportName
            {
                get { return _exportName; }
                set { _exportName = value; }
            }



            private string _reportName = string.Empty;

            public string ReportName
            {
                get { return _reportName; }
                set { _reportName = value; }
            }

            /// <summary>
            /// A new empty DataSet and Hashtable per instance, so callers can add to them without a
            /// null check and instances do not share them.
            /// </summary>
            private DataSet _reportDataSet = new DataSet();

            public DataSet ReportDataSet
            {
                get { return _reportDataSet; }
                set { _reportDataSet = value; }
            }

            private string _reportJson = string.Empty;

            public string ReportJson
            {
                get { return _reportJson; }
                set { _reportJson = value; }
            }

            private Hashtable _reportFormulas = new Hashtable();

            public Hashtable ReportFormulas
            {
                get { return _reportFormulas; }
                set { _reportFormulas = value; }
            }

            private bool _addPelica = true;

            public bool AddPelica
            {
                get { return _addPelica; }
                set { _addPelica = value; }
            }
        }


        /// <summary>
        /// Session state for the logged-in user and this machine. The constructor sets strings to
        /// empty, ids to 0 and dates to the current time. Staff row, permissions, latency and web
        /// proxy start null until set.
        /// </summary>
        public class logInfo
        {
            private dbTITANIUM.StaffDataTable _staffRow;

            public dbTITANIUM.StaffDataTable staffRow
            {
                get { return _staffRow; }
                set { _staffRow = value; }
            }

            private dbTITANIUM.StaffPermissionsDataTable _staffPermissions;

            public dbTITANIUM.StaffPermissionsDataTable staffPermissions
            {
                get { return _staffPermissions; }
                set { _staffPermissions = value; }
            }

            private DateTime _dateNow;

            public DateTime dateNow
            {
                get { return _dateNow; }
                set { _dateNow = value; }
            }

            private DateTime _expirationDate;

            public DateTime ExpirationDate
            {
                get { return _expirationDate; }
                set { _expirationDate = value; }
            }


            private string _clientId;

            public string clientId
            {
                get { return _clientId; }
                set { _clientId = value; }
            }

            private string _version;

            public string version
            {
                get { return _version; }
                set { _version = value; }
            }

            private long _programId;

            public long programId
            {
                get { return _programId; }
                set { _programId = value; }
            }

            private string _localId;

            public string localId
            {
                get { return _localId; }
                set { _localId = value; }
            }

            private string _serverIp;

            public string serverIp
            {
                get { return _serverIp; }
                set { _serverIp = value; }
            }

            private string _serverPath;

            public string serverPath
            {
                get { return _serverPath; }
                set { _serverPath = value; }
            }

            private string _reportsPath;

            public string reportsPath
            {
                get { return _reportsPath; }
                set { _reportsPath = value; }
            }

            private bool _isConnected;

            public bool isConnected
            {
                get { return _isConnected; }
                set { _isConnected = value; }
            }

            
            private string _tabelaPrecosClinica;

            public string tabelaPrecosClinica
            {
                get { return _tabelaPrecosClinica; }
                set { _tabelaPrecosClinica = value; }
            }

            private bool _clinicsLocationsMoreThanOne;

            public bool ClinicsLocationsMoreThanOne
            {
                get { return _clinicsLocationsMoreThanOne; }
                set { _clinicsLocationsMoreThanOne = value; }
            }

            private long _clinicsLocations_ID;

            public long ClinicsLocations_ID
            {
                get { return _clinicsLocations_ID; }
                set { _clinicsLocations_ID = value; }
            }

            private long _clinicsLicences_ID;

            public long ClinicsLicences_ID
            {
                get { return _clinicsLicences_ID; }
                set { _clinicsLicences_ID = value; }
            }


            private string _machineName;

            public string MachineName
            {
                get { return _machineName; }
                set { _machineName = value; }
            }

            private string _osName;

            public string OS_Name
            {
                get { return _osName; }
                set { _osName = value; }
            }

            private byte _osBits;

            public byte OS_Bits
            {
                get { return _osBits; }
                set { _osBits = value; }
            }

            private string _netFramework;

            public string NetFramework
            {
                get { return _netFramework; }
                set { _netFramework = value; }
            }

            private string _sid;

            public string Sid
            {
                get { return _sid; }
                set { _sid = value; }
            }

            private object _latency;

            public object Latency
            {
                get { return _latency; }
                set { _latency = value; }
            }

            private List<TitaniumReport> _listTitaniumReports;

            public List<TitaniumReport> ListTitaniumReports
            {
                get { return _listTitaniumReports; }
                set { _listTitaniumReports = value; }
            }

            private string _descriptionCCF;

            public string DescriptionCCF
            {
                get { return _descriptionCCF; }
                set { _descriptionCCF = value; }
            }

            private Development _developmentOnly;

            public Development DevelopmentOnly
            {
                get { return _developmentOnly; }
                set { _developmentOnly = value; }
            }

            private long _clinicsLocations_ID_FromAgenda;

            public long ClinicsLocations_ID_FromAgenda
            {
                get { return _clinicsLocations_ID_FromAgenda; }
                set { _clinicsLocations_ID_FromAgenda = value; }
            }

            private long _clinicsLocations_ID_FromHaVagas;

            public long ClinicsLocations_ID_FromHavagas
            {
                get { return _clinicsLocations_ID_FromHaVagas; }
                set { _clinicsLocations_ID_FromHaVagas = value; }
            }

            private long _clinicsLocations_ID_FromInvoice;

            public long ClinicsLocations_ID_FromInvoice
            {
                get { return _clinicsLocations_ID_FromInvoice; }
                set { _clinicsLocations_ID_FromInvoice = value; }
            }

            private string _serverUrl;

            public string serverUrl
            {
                get { return _serverUrl; }
                set { _serverUrl = value; }
            }

            private WebProxy _webProxy;

            public WebProxy webProxy
            {
                get { return _webProxy; }
                set { _webProxy = value; }
            }

            private string _emailTo;

            public string emailTo
            {
                get { return _emailTo; }
                set { _emailTo = value; }
            }

            public logInfo()
            {
                _staffRow = null;
                _staffPermissions = null;
                // Both dates are set from the clock at construction, so ExpirationDate equals the
                // creation time until it is set.
                _dateNow = DateTime.Now;
                _expirationDate = DateTime.Now;
                _clientId = string.Empty;
                _version = string.Empty;
                _programId = 0;
                _localId = string.Empty;
                _serverIp = string.Empty;
                _serverPath = string.Empty;
                _reportsPath = string.Empty;
                _isConnected = false;
                _tabelaPrecosClinica = string.Empty;
                _clinicsLocationsMoreThanOne = false;
                _clinicsLocations_ID = 0;
                _clinicsLicences_ID = 0;
                _machineName = string.Empty;
                _osName = string.Empty;
                _netFramework = string.Empty;
                _sid = string.Empty;
                // Held as object so any latency representation can be stored; null means not
                // measured.
                _latency = null;
                _listTitaniumReports = new List<TitaniumReport>();
                _descriptionCCF = string.Empty;
                _developmentOnly = new Development();
                _clinicsLocations_ID_FromAgenda = 0;
                _clinicsLocations_ID_FromInvoice = 0;
                _serverUrl = string.Empty;
                _webProxy = null;
                _emailTo = string.Empty;
            }
        }

        /// <summary>
        /// Lookup tables cached for the session. The constructor creates each one empty so they can
        /// be bound or filled before any data is loaded.
        /// </summary>
        public class logIngoTables
        {
            private dbTITANIUM.ProgramsDataTable _dtPrograms;

            public dbTITANIUM.ProgramsDataTable dtPrograms
            {
                get { return _dtPrograms; }
                set { _dtPrograms = value; }
            }

            private dbTITANIUM.PricesDataTable _dtTreatments4Plan;

            public dbTITANIUM.PricesDataTable dtTreatments4Plan
            {
                get { return _dtTreatments4Plan; }
                set { _dtTreatments4Plan = value; }
            }

            private dbTITANIUM.TreatmentsDataTable _dtTreatments4Combo;

            public dbTITANIUM.TreatmentsDataTable dtTreatments4Combo
            {
                get { return _dtTreatments4Combo; }
                set { _dtTreatments4Combo = value; }
            }

            private dbTITANIUM.ConventionsDataTable _dtConventions4Combo;

            public dbTITANIUM.ConventionsDataTable dtConventions4Combo
            {
                get { return _dtConventions4Combo; }
                set { _dtConventions4Combo = value; }
            }

            private dbTITANIUM.ConventionsDataTable _dtConventions4ComboJustActives;

            public dbTITANIUM.ConventionsDataTable dtConventions4ComboJustActives
            {
                get { return _dtConventions4ComboJustActives; }
                set { _dtConventions4ComboJustActives = value; }
            }

            private Hashtable _hsConventions4Combo;

            public Hashtable hsConventions4Combo
            {
                get { return _hsConventions4Combo; }
                set { _hsConventions4Combo = value; }
            }

            private Hashtable _hsConventions4ComboJustActives;

            public Hashtable hsConventions4ComboJustActives
            {
                get { return _hsConventions4ComboJustActives; }
                set { _hsConventions4ComboJustActives = value; }
            }

            private dbTITANIUM.StaffDataTable _dtStaff4Combo;

            public dbTITANIUM.StaffDataTable dtStaff4Combo
            {
                get { return _dtStaff4Combo; }
                set { _dtStaff4Combo = value; }
            }

            private dbTITANIUM.StaffDataTable _dtStaff4ComboAll;

            public dbTITANIUM.StaffDataTable dtStaff4ComboAll
            {
                get { return _dtStaff4ComboAll; }
                set { _dtStaff4ComboAll = value; }
            }

            private dbTITANIUM.AppointmentsMotivesDataTable _dtAppMotives4Combo;

            public dbTITANIUM.AppointmentsMotivesDataTable dtAppMotives4Combo
            {
                get { return _dtAppMotives4Combo; }
                set { _dtAppMotives4Combo = value; }
            }

            private dbTITANIUM.OdontogramFacesDataTable _dtOdontogramFaces4Combo;

            public dbTITANIUM.OdontogramFacesDataTable dtOdontogramFaces4Combo
            {
                get { return _dtOdontogramFaces4Combo; }
                set { _dtOdontogramFaces4Combo = value; }
            }

            private dbTITANIUM.DiaryTemplatesDataTable _dtDiaryTemplates;

            public dbTITANIUM.DiaryTemplatesDataTable dtDiaryTemplates
            {
                get { return _dtDiaryTemplates; }
                set { _dtDiaryTemplates = value; }
            }

            private dbTITANIUM.TreatmentsTypeDataTable _dtTreatmentsType;

            public dbTITANIUM.TreatmentsTypeDataTable dtTreatmentsType
            {
                get { return _dtTreatmentsType; }
                set { _dtTreatmentsType = value; }
            }

            private dbTITANIUM.ClinicsLocationsDataTable _dtClinicsLocations;

            public dbTITANIUM.ClinicsLocationsDataTable dtClinicsLocations
            {
                get { return _dtClinicsLocations; }
                set { _dtClinicsLocations = value; }
            }

            private dbTITANIUM.ClinicsLocationsDataTable _dtClinicsLocationsStaff;

            public dbTITANIUM.ClinicsLocationsDataTable dtClinicsLocationsStaff
            {
                get { return _dtClinicsLocationsStaff; }
                set { _dtClinicsLocationsStaff = value; }
            }


            private Hashtable _hsPrices4MenuInvoice;

            public Hashtable hsPrices4MenuInvoice
            {
                get { return _hsPrices4MenuInvoice; }
                set { _hsPrices4MenuInvoice = value; }
            }

            private Hashtable _hsPrices4MenuTreatments;

            public Hashtable hsPrices4MenuTreatments
            {
                get { return _hsPrices4MenuTreatments; }
                set { _hsPrices4MenuTreatments = value; }
            }

            private Hashtable _hsSpecialities;

            public Hashtable hsSpecialities
            {
                get { return _hsSpecialities; }
                set { _hsSpecialities = value; }
            }

            private Hashtable _hsTreatmentsBySpeciality;

            public Hashtable hsTreatmentsBySpeciality
            {
                get { return _hsTreatmentsBySpeciality; }
                set { _hsTreatmentsBySpeciality = value; }
            }

            private dbTITANIUM.StaffSpecialityDataTable _dtStaffSpeciality;

            public dbTITANIUM.StaffSpecialityDataTable dtStaffSpeciality
            {
                get { return _dtStaffSpeciality; }
                set { _dtStaffSpeciality = value; }
            }

            private dbTITANIUM.RequestersDataTable _dtRequesters;

            public dbTITANIUM.RequestersDataTable dtRequesters
            {
                get { return _dtRequesters; }
                set { _dtRequesters = value; }
            }

            private Hashtable _hsPricesCompatible;

            public Hashtable hsPricesCompatible
            {
                get { return _hsPricesCompatible; }
                set { _hsPricesCompatible = value; }
            }

            private dbTITANIUM.ClinicalReportsDestinationsDataTable _dtClinicalReportsDestinations;

            public dbTITANIUM.ClinicalReportsDestinationsDataTable dtClinicalReportsDestinations
            {
                get { return _dtClinicalReportsDestinations; }
                set { _dtClinicalReportsDestinations = value; }
            }

            private dbTITANIUM.CodesClinicalReportsDataTable _dtCodesClinicalReportsDataTable;

            public dbTITANIUM.CodesClinicalReportsDataTable dtCodesClinicalReportsDataTable
            {
                get { return _dtCodesClinicalReportsDataTable; }
                set { _dtCodesClinicalReportsDataTable = value; }
            }

            private dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable _dtStaffScheduleBlockedTreatmentsDataTable;

            public dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable dtStaffScheduleBlockedTreatmentsDataTable
            {
                get { return _dtStaffScheduleBlockedTreatmentsDataTable; }
                set { _dtStaffScheduleBlockedTreatmentsDataTable = value; }
            }

            private ContextMenuStrip _cmsConventions;

            public ContextMenuStrip cmsConventions
            {
                get { return _cmsConventions; }
                set { _cmsConventions = value; }
            }

            private Hashtable _hsCMSConventions;

            public Hashtable hsCMSConventions
            {
                get { return _hsCMSConventions; }
                set { _hsCMSConventions = value; }
            }

            private dbTITANIUM.ACCCategoriasDataTable _dtACCCategorias;

            public dbTITANIUM.ACCCategoriasDataTable dtACCCategorias
            {
                get { return _dtACCCategorias; }
                set { _dtACCCategorias = value; }
            }


            private dbTITANIUM.ACCRestricoesAdaptacoesDataTable _dtACCRestricoesAdaptacoes;

            public dbTITANIUM.ACCRestricoesAdaptacoesDataTable dtACCRestricoesAdaptacoes
            {
                get { return _dtACCRestricoesAdaptacoes; }
                set { _dtACCRestricoesAdaptacoes = value; }
            }


            private dbTITANIUM.ACCExcecoesCategoriasRestricoesDataTable _dtACCExcecoesCategoriasRestricoes;

            public dbTITANIUM.ACCExcecoesCategoriasRestricoesDataTable dtACCExcecoesCategoriasRestricoes
            {
                get { return _dtACCExcecoesCategoriasRestricoes; }
                set { _dtACCExcecoesCategoriasRestricoes = value; }
            }


            private dbTITANIUM.ACCDocumentosIdentificacaoDataTable _dtACCDocumentosIdentificacao;

            public dbTITANIUM.ACCDocumentosIdentificacaoDataTable dtACCDocumentosIdentificacao
            {
                get { return _dtACCDocumentosIdentificacao; }
                set { _dtACCDocumentosIdentificacao = value; }
            }

            private dbTITANIUM.ZipCountriesDataTable _dtZipCountries;

            public dbTITANIUM.ZipCountriesDataTable dtZipCountries
            {
                get { return _dtZipCountries; }
                set { _dtZipCountries = value; }
            }

            private dbTITANIUM.ZipFreguesiasDataTable _dtZipFreguesias;

            public dbTITANIUM.ZipFreguesiasDataTable dtZipFreguesias
            {
                get { return _dtZipFreguesias; }
                set { _dtZipFreguesias = value; }
            }

            private dbTITANIUM.ZipCodeDataTable _dtZipCode;

            public dbTITANIUM.ZipCodeDataTable dtZipCode
            {
                get { return _dtZipCode; }
                set { _dtZipCode = value; }
            }

            private dbTITANIUM.EnumsDataTable _dtEspecies;

            public dbTITANIUM.EnumsDataTable dtEspecies
            {
                get { return _dtEspecies; }
                set { _dtEspecies = value; }
            }

            private dbTITANIUM.EnumsDataTable _dtRacas;

            public dbTITANIUM.EnumsDataTable dtRacas
            {
                get { return _dtRacas; }
                set { _dtRacas = value; }
            }

            private dbCyvetro.CyvetroConnectionsDataTable _dtCyvetroConnections;

            public dbCyvetro.CyvetroConnectionsDataTable dtCyvetroConnections
            {
                get { return _dtCyvetroConnections; }
                set { _dtCyvetroConnections = value; }
            }

            private dbCyvetro.CyvetroTiposUtenteMapDataTable _dtCyvetroTiposUtenteMap;

            public dbCyvetro.CyvetroTiposUtenteMapDataTable dtCyvetroTiposUtenteMap
            {
                get { return _dtCyvetroTiposUtenteMap; }
                set { _dtCyvetroTiposUtenteMap = value; }
            }

            private dbCyvetro.CyvetroTiposUtenteMapDataTable _dtCyvetroTiposUtente;

            public dbCyvetro.CyvetroTiposUtenteMapDataTable dtCyvetroTiposUtente
            {
                get { return _dtCyvetroTiposUtente; }
                set { _dtCyvetroTiposUtente = value; }
            }


            public logIngoTables()
            {
                _dtPrograms = new dbTITANIUM.ProgramsDataTable();
                _dtTreatments4Plan = new dbTITANIUM.PricesDataTable();
                _dtTreatments4Combo = new dbTITANIUM.TreatmentsDataTable();
                _dtConventions4Combo = new dbTITANIUM.ConventionsDataTable();
                _dtConventions4ComboJustActives = new dbTITANIUM.ConventionsDataTable();
                _hsConventions4Combo = new Hashtable();
                _hsConventions4ComboJustActives = new Hashtable();
                _dtStaff4Combo = new dbTITANIUM.StaffDataTable();
                _dtStaff4ComboAll = new dbTITANIUM.StaffDataTable();
                _dtAppMotives4Combo = new dbTITANIUM.AppointmentsMotivesDataTable();
                _dtOdontogramFaces4Combo = new dbTITANIUM.OdontogramFacesDataTable();
                _dtDiaryTemplates = new dbTITANIUM.DiaryTemplatesDataTable();
                _dtTreatmentsType = new dbTITANIUM.TreatmentsTypeDataTable();
                _dtClinicsLocations = new dbTITANIUM.ClinicsLocationsDataTable();
                _dtClinicsLocationsStaff = new dbTITANIUM.ClinicsLocationsDataTable();
                _hsPrices4MenuInvoice = new Hashtable();
                _hsPrices4MenuTreatments = new Hashtable();
                _hsSpecialities = new Hashtable();
                _hsTreatmentsBySpeciality = new Hashtable();
                _dtStaffSpeciality = new dbTITANIUM.StaffSpecialityDataTable();
                _dtRequesters = new dbTITANIUM.RequestersDataTable();
                _hsPricesCompatible = new Hashtable();
                _dtClinicalReportsDestinations = new dbTITANIUM.ClinicalReportsDestinationsDataTable();
                _dtCodesClinicalReportsDataTable = new dbTITANIUM.CodesClinicalReportsDataTable();
                _dtStaffScheduleBlockedTreatmentsDataTable = new dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable();
                // A WinForms component created here. The instance that holds it owns it, and
                // nothing in this class disposes it.
                _cmsConventions = new ContextMenuStrip();
                _hsCMSConventions = new Hashtable();
                _dtACCCategorias = new dbTITANIUM.ACCCategoriasDataTable();
                _dtACCRestricoesAdaptacoes = new dbTITANIUM.ACCRestricoesAdaptacoesDataTable();
                _dtACCExcecoesCategoriasRestricoes = new dbTITANIUM.ACCExcecoesCategoriasRestricoesDataTable();
                _dtACCDocumentosIdentificacao = new dbTITANIUM.ACCDocumentosIdentificacaoDataTable();
                _dtZipCountries = new dbTITANIUM.ZipCountriesDataTable();
                _dtZipFreguesias = new dbTITANIUM.ZipFreguesiasDataTable();
                _dtZipCode = new dbTITANIUM.ZipCodeDataTable();
                _dtEspecies = new dbTITANIUM.EnumsDataTable();
                _dtRacas = new dbTITANIUM.EnumsDataTable();
                _dtCyvetroConnections = new dbCyvetro.CyvetroConnectionsDataTable();
                _dtCyvetroTiposUtenteMap = new dbCyvetro.CyvetroTiposUtenteMapDataTable();
                _dtCyvetroTiposUtente = new dbCyvetro.CyvetroTiposUtenteMapDataTable();


            }

        }

        public enum treatmentOdontogramStatus : int
        {
            /// <summary>
            /// Still budgeted (apears orange in odonto)
            /// </summary>
            orçamentar = 0,
            /// <summary>
            /// To be budgeted, but watched to be used in a plan (new status) (as doctor seemed to use them within a month, we consider them to be a potential budget)
            /// </summary>
            observado = 1,
            /// <summary>
            /// To be performed
            /// </summary>
            a_realizar = 2,
            /// <summary>
            /// Already Performed
            /// </summary>
            concluído = 3
        }

        /// <summary>
        /// Same numbers as treatmentOdontogramStatus, so an int cast between the two keeps the
        /// status.
        /// </summary>
        public enum treatmentOdontogramStatusES : int
        {
            /// <summary>
            /// Still budgeted (apears orange in odonto)
            /// </summary>
            presupuesto = 0,
            /// <summary>
            /// To be budgeted, but watched to be used in a plan (new status) (as doctor seemed to use them within a month, we consider them to be a potential budget)
            /// </summary>
            visualizado = 1,
            /// <summary>
            /// To be performed
            /// </summary>
            a_ejecutar = 2,
            /// <summary>
            /// Already Performed
            /// </summary>
            terminado = 3
        }

        public enum treatmentPlanStatus : int
        {
            /// <summary>
            /// waiting for accept
            /// </summary>
            a_aguardar = 0,
            aceite = 1,
            recusado = 2
        }

        /// <summary>
        /// Same numbers as treatmentPlanStatus.
        /// </summary>
        public enum treatmentPlanStatusES : int
        {
            /// <summary>
            /// waiting for accept
            /// </summary>
            pendiente = 0,
            aceptado = 1,
            rechazado = 2
        }

        /// <summary>
        /// None = 0 is the no-recipient value; the other values identify each message kind and must
        /// stay the same on every machine exchanging them.
        /// </summary>
        public enum notificationType : int
        {
            /// <summary>
            /// Ningum a receber, cancela todas as excep??es
            /// </summary>
            None = 0
            , /// <summary>
            /// outro computador entrou
            /// </summary>
            UserJoin = 1
            , /// <summary>
            /// outro user saiu
            /// </summary>
            UserLeft = 2
            , /// <summary>
            /// outro user foi para away
            /// </summary>
            UserAway = 3
            , /// <summary>
            /// Lista de users recebida
            /// </summary>
            UserList = 4
            , /// <summary>
            ///  mensagens para o canal geral
            /// </summary>
            GlobalChat = 5
            , /// <summary>
            /// Mensagens privadas, ir? estar a precisar de alguma tag???
            /// </summary>
            PrivateChat = 6
            , /// <summary>
            /// Mensagem que indica se os users est?o em Sala de Espera ou por terminar
            /// </summary>
            WaitingRoom = 7
            , /// <summary>
            /// Mensagem que alguem chamou um paciente
            /// </summary>
            Calling = 8
            , /// <summary>
            /// Para mensagens de correio interno staff
            /// </summary>
            StaffMail = 9
            , /// <summary>
            /// Mensgem de aviso de valida??o
            /// </summary>
            ExpirationDate = 10
            ,/// <summary>
            /// Mensagem que requer uma actualiza??o da aplica??o
            /// </summary>
            NeedUpdate = 11
            ,/// <summary>
            /// Mensagem Appointment CRUD
            /// </summary>
            Appointment = 12
            , alert = 13
            , broadcast = 14
            , signalR = 15
            // Chat, Main, Notification and posUtils name the same messages in their own words; the
            // Notifications table stores the number, so the names of one message share it.
            , none = None, SessionStart = UserJoin, greenStatus = UserJoin, SessionEnd = UserLeft, noneStatus = UserLeft, logout = UserLeft
            , yellowStatus = UserAway, usersOnline = UserList, utilizadoresAtivos = ExpirationDate, chatAll = GlobalChat, message = GlobalChat
            , chat = PrivateChat, privateMessage = PrivateChat, callToWaitingRoom = WaitingRoom, sala = WaitingRoom
            , call = Calling, calling = Calling, assistente = Calling, staffMail = StaffMail, mail = StaffMail
            , expirationDate = ExpirationDate, needUpdate = NeedUpdate, target = NeedUpdate, atualizacao = NeedUpdate, appointment = Appointment
        }

        public enum localType : int
        {
            None = 0
            , Recepção = 1
            , Consultório = 2
            , Clinica = 3
        }

        /// <summary>
        /// Message exchanged between machines. The constructor fixes the type and sets localType to
        /// None, text fields to empty and the user list to a new empty list.
        /// </summary>
        public class notificationMsg
        {
            private notificationType _nType;
            private localType _localType;
            private string _fromUser;
            private string _toUser;
            private string _message;
            private List<string> _userList;

            public notificationType notifyType
            {
                get { return _nType; }
                set { _nType = value; }
            }
            /// <summary>
            /// ACK, recepção? consult?rio?
            /// </summary>
            public localType localType
            {
                get { return _localType; }
                set { _localType = value; }
            }
            public string fromUser
            {
                get { return _fromUser; }
                set { _fromUser = value; }
            }
            /// <summary>
            /// Presumo que envie msg normalmente para todos, e ao ACK, envio msg para esse alg, provavelmente com a msg que tinha recebido...
            /// </summary>
            public string toUser
            {
                get { return _toUser; }
                set { _toUser = value; }
            }
            /// <summary>
            /// Texto, comentarios
            /// </summary>
            public string message
            {
                get { return _message; }
                set { _message = value; }
            }
            /// <summary>
            /// Lista commputadores Names
            /// </summary>
            public List<string> userList
            {
                get { return _userList; }
                set { _userList = value; }
            }



            public notificationMsg(notificationType notify)
            {
                _nType = notify;
                _localType = localType.None;
                _fromUser = string.Empty;
                _toUser = string.Empty;
                _message = string.Empty;
                _userList = new List<string>();
            }
        }

        /// <summary>
        /// A report file with its content held in memory; Hash travels with the bytes so the two
        /// can be checked against each other.
        /// </summary>
        public class TitaniumReport
        {
            public string Filename { get; set; }
            public string Hash { get; set; }
            public Byte[] FileBuffer { get; set; }

        }

        public class Development
        {
            public bool WriteXml { get; set; }
            public bool WriteXmlSchema { get; set; }
        }

        /// <summary>
        /// Filter for account document searches. Id ranges start at 0 and every date pair starts at
        /// the time of construction. Each Check flag turns on its own date range.
        /// </summary>
        public class searchAccount
        {
            private long _idIni;
            private long _idFim;
            private string _serie;
            private string _clinic;
            private string _docType;
            private long _fkId;
            private string _fkId2;
            private contactsType _typeId;
            private DateTime _dtIni;
            private DateTime _dtFim;
            private bool _checkStatus;
            private bool _status;
            private string _staffId;
            private bool _checkPayDates;
            private DateTime _dtPayIni;
            private DateTime _dtPayFim;
            private string _payType;
            private bool _checkValidationDates;
            private DateTime _dtValIni;
            private DateTime _dtValFim;

            public long IdFim
            {
                get { return _idFim; }
                set { _idFim = value; }
            }

            public long IdIni
            {
                get { return _idIni; }
                set { _idIni = value; }
            }

            public string Serie
            {
                get { return _serie; }
                set { _serie = value; }
            }

            public string ClinicID
            {
                get { return _clinic; }
                set { _clinic = value; }
            }

            public string DocType
            {
                get { return _docType; }
                set { _docType = value; }
            }

            public long FkId
            {
                get { return _fkId; }
                set { _fkId = value; }
            }

            public string FkId2
            {
                get { return _fkId2; }
                set { _fkId2 = value; }
            }

            public contactsType TypeId
            {
                get { return _typeId; }
                set { _typeId = value; }
            }

            public DateTime DtIni
            {
                get { return _dtIni; }
                set { _dtIni = value; }
            }

            public DateTime DtFim
            {
                get { return _dtFim; }
                set { _dtFim = value; }
            }

            public bool CheckStatus
            {
                get { return _checkStatus; }
                set { _checkStatus = value; }
            }

            public bool Status
            {
                get { return _status; }
                set { _status = value; }
            }

            public string StaffId
            {
                get { return _staffId; }
                set { _staffId = value; }
            }

            public bool CheckPayDates
            {
                get { return _checkPayDates; }
                set { _checkPayDates = value; }
            }

            public DateTime DtPayIni
            {
                get { return _dtPayIni; }
                set { _dtPayIni = value; }
            }

            public DateTime DtPayFim
            {
                get { return _dtPayFim; }
                set { _dtPayFim = value; }
            }

            public string PayType
            {
                get { return _payType; }
                set { _payType = value; }
            }

            public bool CheckValidationDates
            {
                get { return _checkValidationDates; }
                set { _checkValidationDates = value; }
            }

            public DateTime DtValIni
            {
                get { return _dtValIni; }
                set { _dtValIni = value; }
            }

            public DateTime DtValFim
            {
                get { return _dtValFim; }
                set { _dtValFim = value; }
            }

            public searchAccount()
            {
                _idIni = 0;
                _idFim = 0;
                _serie = string.Empty;
                _clinic = string.Empty;
                _docType = string.Empty;
                _fkId = 0;
                _fkId2 = string.Empty;
                _typeId = contactsType.None;
                _dtIni = DateTime.Now;
                _dtFim = DateTime.Now;
                _checkStatus = false;
                // Status defaults to true, but it is only meaningful when CheckStatus is set;
                // CheckStatus defaults to false.
                _status = true;
                _staffId = string.Empty;
                _checkPayDates = false;
                _dtPayIni = DateTime.Now;
                _dtPayFim = DateTime.Now;
                _payType = string.Empty;
                _checkValidationDates = false;
                _dtValIni = DateTime.Now;
                _dtValFim = DateTime.Now;
            }
        }

        /// <summary>
        /// Filter for billing searches. Ids and the year-month, sequence and batch numbers default
        /// to 0, and both dates default to the time of construction.
        /// </summary>
        public class searchFacturacao
        {
            private long _idIni;
            private long _idFim;
            private DateTime _dtIni;
            private DateTime _dtFim;
            private bool _todos;
            private bool _jaFacturados;
            private short _jaFacturadosConvencao;
            private short _jaFacturadosPaciente;
            private string _clinic;
            private string _staffId;
            private string _convencao;
            private string _local;
            /// <summary>
            /// Year and month held together in one int.
            /// </summary>
            private int _anoMes;
            private short _sequencial;
            private short _lote;

            public long IdIni
            {
                get { return _idIni; }
                set { _idIni = value; }
            }

            public long IdFim
            {
                get { return _idFim; }
                set { _idFim = value; }
            }

            public DateTime DtIni
            {
                get { return _dtIni; }
                set { _dtIni = value; }
            }

            public DateTime DtFim
            {
                get { return _dtFim; }
                set { _dtFim = value; }
            }

            public bool Todos
            {
                get { return _todos; }
                set { _todos = value; }
            }

            public bool JaFacturados
            {
                get { return _jaFacturados; }
                set { _jaFacturados = value; }
            }

            public short JaFacturadosConvencao
            {
                get { return _jaFacturadosConvencao; }
                set { _jaFacturadosConvencao = value; }
            }

            public short JaFacturadosPaciente
            {
                get { return _jaFacturadosPaciente; }
                set { _jaFacturadosPaciente = value; }
            }

            public string Clinic
            {
                get { return _clinic; }
                set { _clinic = value; }
            }

            public string StaffId
            {
                get { return _staffId; }
                set { _staffId = value; }
            }

            public string Convencao
            {
                get { return _convencao; }
                set { _convencao = value; }
            }

            public string Local
            {
                get { return _local; }
                set { _local = value; }
            }

            public int AnoMes
            {
                get { return _anoMes; }
                set { _anoMes = value; }
            }

            public short Sequencial
            {
                get { return _sequencial; }
                set { _sequencial = value; }
            }

            public short Lote
            {
                get { return _lote; }
                set { _lote = value; }
            }

            public searchFacturacao()
            {
                _idIni = 0;
                _idFim = 0;
                _dtIni = DateTime.Now;
                _dtFim = DateTime.Now;
                _todos = false;
                _jaFacturados = false;
                _jaFacturadosConvencao = 0;
                _jaFacturadosPaciente = 0;
                _staffId = string.Empty;
                _convencao = string.Empty;
                _clinic = string.Empty;
                _local = string.Empty;
                _anoMes = 0;
                _sequencial = 0;
                _lote = 0;
            }
        }

        /// <summary>
        /// The numbers are not contiguous: Produto is 1, Serviço is 2 by implicit numbering, and 3
        /// is unused before Orcamento = 4. Adding a member after Serviço without a value would take
        /// 3.
        /// </summary>
        public enum itemType : int
        {
            Tratamento = 0
            , Produto
            , Serviço
            , Orcamento = 4
            , Derivado = 5
        }

        /// <summary>
        /// Values written when billing is closed for a convention: date, clinic, year-month,
        /// sequence, batch and staff.
        /// </summary>
        public class setFacturacaoConvencao
        {
            public long Id { get; set; }

            public DateTime FactConvencaoDate { get; set; }

            public string FactConvencaoClinic_ID { get; set; }

            public int FactConvencaoYearMonth { get; set; }

            public short FactConvencaoSequencial { get; set; }

            public short FactConvencaoLote { get; set; }

            public string FactConvencaoStaff_ID { get; set; }

            public string FactConvencaoLoteType { get; set; }

        }

        public enum settingsType : int
        {
            None = 0
            , General = 1
            , User = 2
            , Local = 3
            , Workstation = 4
            , Geral = General, Settings = General
        }

        public enum settingsDataType : int
        {
            None = 0
            , Bool = 1
            , String = 2
            , Date = 3
            , Time = 4
            , Color = 5
            , Image = 6
            , Combo = 7
            , Password = 8
            , Link = 9
            , Printer = 10
        }

        /// <summary>
        /// Levels step by 10 with the last at 51, leaving room between them for further levels.
        /// </summary>
        public enum accessLevel : int
        {
            Utilizador = 10
            , Utilizador_Avançado = 20
            , Administrador = 30
            , Proprietário = 40
            , GOD = 51
        }

        /// <summary>
        /// The numbers have gaps (3, 4 and 6 to 9 unused), so new members need explicit values.
        /// </summary>
        public enum contactsType : int
        {
            /// <summary>
            /// Atenção para a migração da tabela TableTReceipts para clinicContacts
            /// </summary>
            None = 0
            , Clinic = 1
            , ClinicLocation = 2
            , Patient = 5
            , Staff = 10
            , Convention = 11
            , ClientsSuppliers = 12
            , Labs = 13
            , Bank = 14
            , promotor_venda = Staff
        }

        /// <summary>
        /// The values are implicit and positional (Relatório 0 up to Cyvetro 11, as the inline
        /// notes list). Inserting a member in the middle renumbers every one after it.
        /// </summary>
        public enum patientDiaryEvent : int
        {
            /// <summary>
            /// 0 - Relat?rio
            /// </summary>
            Relatório = 0
            /// <summary>
            /// 1 - Imagem
            /// </summary>
            , Imagem
            /// <summary>
            /// 2 - Anexo
            /// </summary>
            , Anexo
            /// <summary>
            /// 3 - Valoriza??o
            /// </summary>
            , Valorização
            , Análises_Clínicas
            , Relato
            , Documento
            , Nota
            /// <summary>
            /// 8 - Prepara??o
            /// </summary>
            , Preparação
            /// <summary>
            /// 9 - SOAP
            /// </summary>
            , SOAP
            /// <summary>
            /// 10 - Atestados
            /// </summary>
            , Atestados
            /// <summary>
            /// 11 - Cyvetro
            /// </summary>
            , Cyvetro
        }

        /// <summary>
        /// 0 marks an entry as removed rather than a visibility level; visibility levels start at
        /// 1.
        /// </summary>
        public enum patientDiaryAccess : int
        {
            /// <summary>
            /// 0 - Removido
            /// </summary>
            Removido = 0
            /// <summary>
            /// 1 - Todos os pode ver
            /// </summary>
            , Todos
            /// <summary>
            /// 2 - Apenas quem esteve na especialidade
            /// </summary>
            , Especialidade
            /// <summary>
            /// 3 - Apenas quem escreveu
            /// </summary>
            , Eu
        }

        /// <summary>
        /// 0 means no report state; the workflow states run from 1 to 7. The p85_changeStatusXtoY
        /// permission names refer to these numbers, for example 3to5 is Terminado to Envelopado.
        /// </summary>
        public enum relatoType : int
        {
            None = 0
            , Aguarda_Relato = 1
            , Redigido = 2
            , Terminado = 3
            , Validado = 4
            , Envelopado = 5
            , Entregue = 6
            , Entregue_Sem_Relatorio = 7
        }

        public enum smsSystem : int
        {
            LusoSMS = 0
            , Optimus
            , RENgms
            , Skype
        }

        public enum calendarType : int
        {
            Holliday = 1
            , Vacation = 2
        }

        /// <summary>
        /// Patient data for a prescription, with dates and codes held as strings. Both nationality
        /// and birthplace default to the same code, "816".
        /// </summary>
        public class iReceita
        {
            private string _nome;

            public string Nome
            {
                get { return _nome; }
                set { _nome = value; }
            }

            private string _dataNascimento;

            public string DataNascimento
            {
                get { return _dataNascimento; }
                set { _dataNascimento = value; }
            }

            private string _sexo;

            public string Sexo
            {
                get { return _sexo; }
                set { _sexo = value; }
            }

            private string _nacionalidade;

            public string Nacionalidade
            {
                get { return _nacionalidade; }
                set { _nacionalidade = value; }
            }

            private string _naturalidade;

            public string Naturalidade
            {
                get { return _naturalidade; }
                set { _naturalidade = value; }
            }

            private string _telefone;

            public string Telefone
            {
                get { return _telefone; }
                set { _telefone = value; }
            }

            private string _numBenef;

            public string NumBenef
            {
                get { return _numBenef; }
                set { _numBenef = value; }
            }

            private long _patientId;

            public long PatientId
            {
                get { return _patientId; }
                set { _patientId = value; }
            }

            public iReceita()
            {
                _nome = string.Empty;
                _dataNascimento = string.Empty;
                _sexo = string.Empty;
                _nacionalidade = "816";
                _naturalidade = "816";
                _telefone = string.Empty;
                _numBenef = string.Empty;
                _patientId = 0;
            }
        }
    }
}
