/*
 * Turns the request and response objects of an electronic prescription registration into a
 * System.Data DataSet of seven named tables: Prescricao, Utente, SubsistemaResponsavel,
 * RegimeComparticipacao, Profissional, LocalPrescricao and Medicamento. Each public static method
 * handles one prescription kind. DataSetRSP and DataSetTimbrada read the servRSP types, DataSeRCP
 * and DataSetUE read the servRCP types, and DataSetTimbrada works from the request alone. Every
 * method combines the request header and lines, the registration response (numbers, access codes,
 * QR images), a caller-built ExtraReportInf, and a per-line ExtraMedInf list that must follow the
 * order of the request lines. A stage string is updated as each table is built, so a failure comes
 * back as an ArgumentException naming the last stage reached. Apart from a static country-name
 * dictionary, calls share no state.
 */
using Dordebex.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Dordebex
{
    /// <summary>
    /// Static helpers only; an instance carries nothing. Table and column names are literal
    /// strings, and rows are filled by column position rather than by name. The column order of
    /// each table and the index used in each assignment must therefore move together, or values
    /// land in the wrong column, or in one of the wrong type, which then throws on conversion.
    /// </summary>
    public class PEMUtils
    {
        private static readonly object programId = null;

        /// <summary>
        /// Maps country codes to Portuguese country names. Keys are uppercase and the default
        /// comparer is case-sensitive, so looking up "pt" misses "PT"; one key, "EUA", has three
        /// letters. The initializer calls Add for each pair, so a repeated key would throw while
        /// the class is first initialized and make every member of PEMUtils unusable. The field is
        /// public and not readonly: any caller can add, remove or replace entries, and the change
        /// is seen everywhere in the process.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> _Nacionalidades = new System.Collections.Generic.Dictionary<string, string>() { 
            {"AF","Afeganistão"},{"AL","Albânia"},{"DZ","Argélia"},{"DS","Samoa Americana"},
			{"AD","Andorra"},{"AO","Angola"},{"AI","Anguila"},{"AQ","Antártica"},
			{"AG","Antígua e Barbuda"},{"AR","Argentina"},{"AM","Armênia"},{"AW","Aruba"},
			{"AU","Austrália"},{"AT","Áustria"},{"AZ","Azerbaijão"},{"BS","Bahamas"},
			{"BH","Barém"},{"BD","Bangladesh"},{"BB","Barbados"},{"BY","Belarus"},
			{"BE","Bélgica"},{"BZ","Belize"},{"BJ","Benin"},{"BM","Bermuda"},
			{"BT","Butão"},{"BO","Bolívia"},{"BA","Bósnia e Herzegovina"},{"BW","Botsuana"},
			{"BV","Ilha Bouvet"},{"BR","Brasil"},{"IO","Território Britânico do Oceano Índico"},{"BN","Brunei Darussalam"},
			{"BG","Bulgária"},{"BF","Burkina Faso"},{"BI","Burundi"},{"KH","Camboja"},
			{"CM","Camarões"},{"CA","Canadá"},{"CV","Cabo Verde"},{"KY","Ilhas Cayman"},
			{"CF","República Centro-Africana"},{"TD","Chade"},{"CL","Chile"},
			{"CN","China"},{"CX","Ilha Christmas"},{"CC","Ilhas Cocos (Keeling)"},{"CO","Colômbia"},
			{"KM","Comores"},{"CD","República Democrática do Congo"},{"CG","República do Congo"},{"CK","Ilhas Cook"},
			{"CR","Costa Rica"},{"HR","Croácia (Hrvatska)"},{"CU","Cuba"},{"CY","Chipre"},
			{"CZ","República Checa"},{"DK","Dinamarca"},{"DJ","Djibuti"},{"DM","Dominica"},
			{"DO","República Dominicana"},{"TP","Timor Leste"},{"CE","Equador"},{"EG","Egito"},
			{"SV","El Salvador"},{"GQ","Guiné Equatorial"},{"ER","Eritreia"},{"EE","Estônia"},
			{"ET","Etiópia"},{"FK","Ilhas Falkland (Malvinas)"},{"FO","Ilhas Faroé"},{"FJ","Fiji"},
			{"FI","Finlândia"},{"FR","França"},{"FX","França Metropolitana"},{"GF","Guiana Françesa"},
			{"PF","Polinésia Françesa"},{"TF","Territórios Françeses do Sul"},{"GA","Gabão"},{"GM","Gâmbia"},
			{"GE","Geórgia"},{"DE","Alemanha"},{"GH","Gana"},{"GI","Gibraltar"},
			{"GK","Guernsey"},{"GR","Grécia"},{"GL","Groenlândia"},{"GD","Granada"},
			{"GP","Guadalupe"},{"GU","Guam"},{"GT","Guatemala"},{"GN","Guiné"},
			{"GW","Guiné-Bissau"},{"GY","Guiana"},{"HT","Haiti"},{"HM","Ilhas Heard e Mc Donald"},
			{"HN","Honduras"},{"HK","Hong Kong"},{"HU","Hungria"},{"IS","Islândia"},
			{"IN","Índia"},{"IM","Ilha de Man"},{"ID","Indonésia"},{"IR","Irã (República Islâmica do)"},
			{"QI","Iraque"},{"IE","Ireland"},{"IL","Israel"},{"IT","Itália"},{"CI","Costa do Marfim"},
			{"JE","Jersey"},{"JM","Jamaica"},{"JP","Japão"},{"JO","Jordan"},
			{"KZ","Cazaquistão"},{"KE","Quênia"},{"KI","Kiribati"},{"KP","Coréia, República Popular Democrática da"},
			{"KR","Coréia, República da"},{"XK","Kosovo"},{"KW","Kuwait"},{"KG","Quirguistão"},
			{"LA","República Democrática Popular do Laos"},{"LV","Letônia"},{"LB","Líbano"},{"LS","Lesoto"},
			{"LR","Libéria"},{"LY","Jamahiriya árabe da Líbia"},{"LI","Liechtenstein"},{"LT","Lituânia"},
			{"LU","Luxemburgo"},{"MO","Macau"},{"MK","Macedônia do Norte"},{"MG","Madagascar"},
			{"MW","Malawi"},{"MY","Malásia"},{"MV","Maldivas"},{"ML","Mali"},
			{"MT","Malta"},{"MH","Ilhas Marshall"},{"MQ","Martinica"},{"MR","Mauritânia"},
			{"MU","Mauritius"},{"TY","Mayotte"},{"MX","México"},{"FM","Micronésia, Estados Federados da"},
			{"MD","República da Moldávia"},{"MC","Mônaco"},{"MN","Mongólia"},{"ME","Montenegro"},{"MS","Montserrat"},
			{"MA","Marrocos"},{"MZ","Moçambique"},{"MM","Mianmar"},{"NA","Namíbia"},
			{"NR","Nauru"},{"NP","Nepal"},{"NL","Holanda"},{"AN","Antilhas Holandesas"},
			{"NC","Nova Caledônia"},{"NZ","Nova Zelândia"},{"NI","Nicarágua"},{"NE","Níger"},
			{"NG","Nigéria"},{"NU","Niue"},{"NF","Ilha Norfolk"},{"MP","Ilhas Marianas do Norte"},
			{"NO","Noruega"},{"OM","Omã"},{"PK","Paquistão"},{"PW","Palau"},
			{"PS","Palestine"},{"PA","Panamá"},{"PG","Papua Nova Guiné"},{"PY","Paraguai"},
			{"PE","Peru"},{"PH","Filipinas"},{"PN","Pitcairn"},{"PL","Polônia"},
			{"PT","Portugal"},{"PR","Porto Rico"},{"QA","Qatar"},{"RE","Reunião"},
			{"RO","Romania"},{"RU","Federação Russa"},{"RW","Ruanda"},
			{"KN","São Cristóvão e Nevis"},{"LC","Santa Lúcia"},{"VC","São Vicente e Granadinas"},{"WS","Samoa"},
			{"SM","San Marino"},{"ST","São Tomé e Príncipe"},{"SA","Arábia Saudita"},{"SN","Senegal"},
			{"RS","Sérvia"},{"SC","Seychelles"},{"SL","Serra Leoa"},{"SG","Cingapura"},
			{"SK","Eslováquia"},{"SI","Eslovênia"},{"SB","Ilhas Salomão"},{"SO","Somália"},
			{"ZA","África do Sul"},{"GS","Ilhas Sandwich do Sul da Geórgia do Sul"},{"SS","Sudão do Sul"},{"ES","Espanha"},
			{"LK","Sri Lanka"},{"SH","Santa Helena"},{"PM","São Pedro e Miquelon"},{"SD","Sudão"},
			{"SR","Suriname"},{"SJ","Ilhas Svalbard e Jan Mayen"},{"SZ","Suazilândia"},{"SE","Suécia"},
			{"CH","Suíça"},{"SY","República Árabe da Síria"},{"TW","Taiwan"},{"TJ","Tajiquistão"},
			{"TZ","Tanzânia, República Unida da"},{"TH","Tailândia"},{"TG","Togo"},{"TK","Tokelau"},
			{"TO","Tonga"},{"TT","Trinidad e Tobago"},{"TN","Tunísia"},{"TR","Turquia"},
			{"TM","Turquemenistão"},{"TC","Ilhas Turcas e Caicos"},{"TV","Tuvalu"},
			{"UG","Uganda"},{"UA","Ucrânia"},{"AE","Emirados Árabes Unidos"},
			{"GB","Reino Unido"},{"EUA","Estados Unidos da América"},{"UM","Ilhas menores periféricas dos Estados Unidos"},{"UY","Uruguai"},{"UZ","Uzbequistão"},{"VU","Vanuatu"},{"VA","Estado da Cidade do Vaticano"},
			{"VE","Venezuela"},{"VN","Vietnã"},{"VG","Ilhas Virgens (britânicas)"},{"VI","Ilhas Virgens (EUA)"},{"WF","Ilhas Wallis e Futuna"},{"EH","Saara Ocidental"},
			{"YE","Iêmen"},{"ZM","Zâmbia"},{"ZW","Zimbábue"}
        };

        /// <summary>
        /// Builds the seven-table DataSet for an RSP prescription. Header values come from the
        /// single Receita in the response (number, local number, PINs, date), and patient and
        /// clinic data come from extraReportInf. Medicine rows come from
        /// request.Corpo.Receitas.Receita.ListaLinhasReceita. For the line at position i the method
        /// reads extraMedInf[i] and the response's LinhaReceitaOutput[i], so both must hold at
        /// least as many entries as the request has lines, in the same order. No parameter is
        /// checked for null; every failure is rethrown by the catch at the end.
        /// </summary>
        public static DataSet DataSetRSP(servRSPServicosPEMUtils.RegistoPrescricaoMedicamentosProcessRequestType request, servRSPServicosPEMUtils.RegistoPrescricaoMedicamentosProcessResponseType response, List<ExtraMedInf> extraMedInf, ExtraReportInf extraReportInf)
        {
            // Stage marker quoted by the catch. It is reassigned before each table is built. For
            // example, an exception while building Utente yields "Report Error 1", and one while
            // filling a medicine row after the QR step yields "Report Error 5.1".
            string strCache = "0";
            try
            {
                // Prescription header table holding exactly one row. The same eleven columns are
                // declared in all four methods. Values are assigned by ordinal, so inserting a
                // column here shifts every later index in the assignments below.
                DataTable dtPrescricao = new DataTable("Prescricao");

                dtPrescricao.Columns.Add("NumeroReceita", typeof(string));
                dtPrescricao.Columns.Add("NumeroReceitaLocal", typeof(string));
                dtPrescricao.Columns.Add("CodigoAcessoDispensa", typeof(string));
                dtPrescricao.Columns.Add("CodigoOpcao", typeof(string));
                dtPrescricao.Columns.Add("TipoReceita", typeof(string));
                dtPrescricao.Columns.Add("Email", typeof(string));
                dtPrescricao.Columns.Add("Contacto", typeof(string));
                dtPrescricao.Columns.Add("MetodoNotificacao", typeof(string));
                dtPrescricao.Columns.Add("Data", typeof(DateTime));
                dtPrescricao.Columns.Add("ValidadeTipo", typeof(string));
                dtPrescricao.Columns.Add("Validade", typeof(long));

                // NewRow only creates a row with this table's schema. The row joins the table when
                // Rows.Add is called, and any column not assigned before then holds DBNull.
                DataRow _ravi = dtPrescricao.NewRow();

                // The RSP response exposes one Receita object directly rather than an array, so no
                // [0] index is used here, unlike the RCP-based methods.
                _ravi[0] = response.Corpo.Receitas.Receita.NumeroReceita;
                _ravi[1] = response.Corpo.Receitas.Receita.NumeroReceitaLocal;
                _ravi[2] = response.Corpo.Receitas.Receita.PinReceita;
                _ravi[3] = response.Corpo.Receitas.Receita.PinDireitoOpcao;
                // Fixed values for this report: type "RSP", notification method "N", and an empty
                // contact. The email column takes the clinic email from extraReportInf, not a
                // value from the response.
                _ravi[4] = "RSP";
                _ravi[5] = extraReportInf.ClinicEmail;
                _ravi[6] = "";
                _ravi[7] = "N";
                _ravi[8] = response.Corpo.Receitas.Receita.DataReceita;
                // Validity is written as the unit "Dia" and the string "60". Assigning that string
                // to the long Validade column makes the DataRow convert it through IConvertible,
                // so a non-numeric string here would throw a FormatException.
                _ravi[9] = "Dia";
                _ravi[10] = "60";

                dtPrescricao.Rows.Add(_ravi);

                strCache = "1";

                #region Detecção DataTable RSP Utente
                // Patient table with one row. In RSP it has thirteen columns; the RCP, UE and
                // Timbrada versions add TipoUtente and CodigoBarrasUtente.
                DataTable dtUtente = new DataTable("Utente");
                dtUtente.Columns.Add("NomeUtente", typeof(string));
                dtUtente.Columns.Add("NumeroSNS", typeof(decimal));
                dtUtente.Columns.Add("NIF", typeof(decimal));
                dtUtente.Columns.Add("NumeroISS", typeof(decimal));
                dtUtente.Columns.Add("DataNascimento", typeof(DateTime));
                dtUtente.Columns.Add("Sexo", typeof(string));
                dtUtente.Columns.Add("PaisNaturalidade", typeof(string));
                dtUtente.Columns.Add("Contacto", typeof(string));
                dtUtente.Columns.Add("NumeroEpisodio", typeof(string));
                dtUtente.Columns.Add("ModuloEpisodio", typeof(string));
                dtUtente.Columns.Add("OutraIndicacao", typeof(string));
                dtUtente.Columns.Add("Convencao", typeof(string));
                dtUtente.Columns.Add("NBenef", typeof(string));

                DataRow _rast = dtUtente.NewRow();
                // The full name is upper-cased before storing. A null NomeCompleto throws a
                // NullReferenceException at this point, which is reported as stage 1.
                string _raut = extraReportInf.NomeCompleto;
                _rast[0] = _raut.ToUpper();
                // NumeroSNS is stored as supplied, and the decimal column converts it on
                // assignment. A numeric string such as "123456789" becomes 123456789m, while an
                // empty or non-numeric string throws.
                _rast[1] = extraReportInf.NumeroSNS;
                // The NIF and social-security number columns are always zero in this report.
                _rast[2] = 0;
                _rast[3] = 0;

                // A missing birth date is replaced by the current time instead of being left
                // blank. A present value is a string that the DateTime column parses on
                // assignment, using the current culture.
                if (string.IsNullOrEmpty(extraReportInf.DataNascimento))
                    _rast[4] = DateTime.Now;
                else
                    _rast[4] = extraReportInf.DataNascimento;

                _rast[5] = extraReportInf.Sexo;
                // The nationality value is written as supplied and is not looked up in
                // _Nacionalidades.
                _rast[6] = extraReportInf.PaisNacionalidade;
                // Contact, episode, module, other indication, convention and beneficiary number
                // are all blank for RSP.
                _rast[7] = "";
                _rast[8] = "";
                _rast[9] = "";
                _rast[10] = "";
                _rast[11] = "";
                _rast[12] = "";

                dtUtente.Rows.Add(_rast);

                #endregion

                strCache = "2";

                #region Detecção DataTable RSP Subsistema Responsavel

                // Responsible-subsystem row. The entity code comes from the request header, the
                // domain and country are constants, and all three date columns get DateTime.Now at
                // build time.
                DataTable dtSubsistemaResp = new DataTable("SubsistemaResponsavel");
                dtSubsistemaResp.Columns.Add("Codigo", typeof(string));
                dtSubsistemaResp.Columns.Add("DominioEntidade", typeof(string));
                dtSubsistemaResp.Columns.Add("PaisEntidade", typeof(string));
                dtSubsistemaResp.Columns.Add("DataEmissao", typeof(DateTime));
                dtSubsistemaResp.Columns.Add("DataValidade", typeof(DateTime));
                dtSubsistemaResp.Columns.Add("DataInicio", typeof(DateTime));

                DataRow _rasr = dtSubsistemaResp.NewRow();
                _rasr[0] = request.Corpo.Receitas.Receita.CabecalhoReceita.SubsistemaResponsavel.Entidade.Codigo;
                _rasr[1] = "EFRPT";
                _rasr[2] = "PT";
                _rasr[3] = DateTime.Now;
                _rasr[4] = DateTime.Now;
                _rasr[5] = DateTime.Now;

                dtSubsistemaResp.Rows.Add(_rasr);

                #endregion

                strCache = "3";

                #region Detecção DataTable RSP Regime Comparticipação
                // Co-payment regime table: always one row of two empty strings, with no input
                // feeding it.
                DataTable dtRegComp = new DataTable("RegimeComparticipacao");
                dtRegComp.Columns.Add("Codigo", typeof(string));
                dtRegComp.Columns.Add("Tipo", typeof(string));

                DataRow _rstreg = dtRegComp.NewRow();

                _rstreg[0] = "";
                _rstreg[1] = "";

                dtRegComp.Rows.Add(_rstreg);

                #endregion

                strCache = "3.5";

                #region Detecção DataTable RSP Profissional e LocalPrescrição

                // Professional row. Only Nome is filled, from extraReportInf.NameMed as given;
                // unlike the other methods it is not upper-cased. The licence, order, contact and
                // specialty columns are empty strings.
                DataTable dtProf = new DataTable("Profissional");
                dtProf.Columns.Add("NumCedula", typeof(string));
                dtProf.Columns.Add("Ordem", typeof(string));
                dtProf.Columns.Add("Nome", typeof(string));
                dtProf.Columns.Add("Contacto", typeof(string));
                dtProf.Columns.Add("Codigo", typeof(string));
                dtProf.Columns.Add("Descricao", typeof(string));

                DataRow _rstp = dtProf.NewRow();
                _rstp[0] = "";
                _rstp[1] = "";
                _rstp[2] = extraReportInf.NameMed;
                _rstp[3] = "";
                _rstp[4] = "";
                _rstp[5] = "";

                dtProf.Rows.Add(_rstp);

                #endregion

                strCache = "4";

                #region Detecção DataTable RSP LocalPrescricao
                // Prescribing-site table with one row. Its twelve columns are the same in all four
                // methods.
                DataTable dtLocalPresc = new DataTable("LocalPrescricao");
                dtLocalPresc.Columns.Add("Codigo", typeof(string));
                dtLocalPresc.Columns.Add("Designacao", typeof(string));
                dtLocalPresc.Columns.Add("Nome", typeof(string));
                dtLocalPresc.Columns.Add("DominioEntidade", typeof(string));
                dtLocalPresc.Columns.Add("PaisEntidade", typeof(string));
                dtLocalPresc.Columns.Add("Morada", typeof(string));
                dtLocalPresc.Columns.Add("CodPostal", typeof(string));
                dtLocalPresc.Columns.Add("Region", typeof(string));
                dtLocalPresc.Columns.Add("City", typeof(string));
                dtLocalPresc.Columns.Add("Pais", typeof(string));
                dtLocalPresc.Columns.Add("TelefoneLocal", typeof(string));
                dtLocalPresc.Columns.Add("EmailLocal", typeof(string));

                DataRow _rstlp = dtLocalPresc.NewRow();
                // Codigo is the letter "U" followed by LocalPrescCodigo. String concatenation
                // treats a null code as empty, which gives just "U".
                _rstlp[0] = "U" + extraReportInf.LocalPrescCodigo;
                string _rLp = extraReportInf.ClinicName;
                // Designation and name are written, upper-cased, only when a clinic name exists.
                // Otherwise both columns stay DBNull rather than becoming empty strings.
                if (!string.IsNullOrEmpty(extraReportInf.ClinicName))
                {
                    _rstlp[1] = _rLp.ToUpper();
                    _rstlp[2] = _rLp.ToUpper();
                }
                _rstlp[3] = "";
                _rstlp[4] = "";
                _rstlp[5] = "";
                _rstlp[6] = "";
                _rstlp[7] = "";
                _rstlp[8] = "";
                _rstlp[9] = "";
                // The site phone comes from the prescriber's contact and the site email from the
                // clinic email, both taken from extraReportInf.
                _rstlp[10] = extraReportInf.ContactoMed;
                _rstlp[11] = extraReportInf.ClinicEmail;

                dtLocalPresc.Rows.Add(_rstlp);
                #endregion

                // From this marker on, a failure inside the first medicine row before the QR step
                // reports "5 Medicamentos".
                strCache = "5 Medicamentos";
                #region Detecção DataTable RSP Medicamento

                // One row per request line, with 24 columns addressed by index 0 to 23. In RSP the
                // last column, MedicamentoCodigoBarras, is a string column; the other three
                // methods declare it decimal.
                DataTable dtMedicamento = new DataTable("Medicamento");
                dtMedicamento.Columns.Add("NumeroLinha", typeof(decimal));
                dtMedicamento.Columns.Add("CN_PEM", typeof(decimal));
                dtMedicamento.Columns.Add("TipoCamaraExpansora", typeof(decimal));
                dtMedicamento.Columns.Add("DCI", typeof(string));
                dtMedicamento.Columns.Add("NomeComercial", typeof(string));
                dtMedicamento.Columns.Add("SubstanciaActiva", typeof(string));
                dtMedicamento.Columns.Add("FormaFarmaceutica", typeof(string));
                dtMedicamento.Columns.Add("Embalagem", typeof(string));
                dtMedicamento.Columns.Add("Dosagem", typeof(string));
                dtMedicamento.Columns.Add("Quantidade", typeof(decimal));
                dtMedicamento.Columns.Add("QuantidadeExtenso", typeof(string));
                dtMedicamento.Columns.Add("LinhaRenovavel", typeof(string));
                dtMedicamento.Columns.Add("TipoLinhaMedicamento", typeof(string));
                dtMedicamento.Columns.Add("Validade", typeof(DateTime));
                dtMedicamento.Columns.Add("ValorMax", typeof(string));
                dtMedicamento.Columns.Add("DescricaoPosologia", typeof(string));
                dtMedicamento.Columns.Add("DuracaoProlongada", typeof(string));
                dtMedicamento.Columns.Add("Valor", typeof(string));
                dtMedicamento.Columns.Add("Unidade", typeof(string));
                dtMedicamento.Columns.Add("QRCode", typeof(byte[]));
                dtMedicamento.Columns.Add("TextoArtigo", typeof(string));
                dtMedicamento.Columns.Add("TextoPreco", typeof(string));
                dtMedicamento.Columns.Add("DecricaoMedicamento", typeof(string));
                dtMedicamento.Columns.Add("MedicamentoCodigoBarras", typeof(string));

                // Position in extraMedInf and in the response's output lines. It advances once per
                // request line so the three sequences stay aligned. If extraMedInf or the response
                // has fewer entries than the request has lines, an out-of-range exception is
                // thrown and reported under the current stage.
                int cntExtraInf = 0;

                foreach (servRSPServicosPEMUtils.LinhaReceitaType _t in request.Corpo.Receitas.Receita.ListaLinhasReceita)
                {
                    string _cnstextExc = "";

                    #region Detalhe QRCode

                    // QR image bytes the response returned for the line at the same position. A
                    // null value means this line gets an empty QR entry.
                    byte[] _rQRCode = response.Corpo.Receitas.Receita.LinhasReceita.LinhaReceitaOutput[cntExtraInf].QRPresc;

                    // Receives the PNG encoding. If nothing is written to it, ToArray later yields
                    // a zero-length array, not null.
                    MemoryStream _strmQRCode = new MemoryStream();

                    if (_rQRCode != null)
                    {
                        // The returned bytes are decoded into a GDI+ Bitmap and saved again as
                        // PNG, so the QRCode column holds PNG data whatever image format the
                        // service sent. Bytes that are not a valid image make the Bitmap
                        // constructor throw. The failure is reported under the marker current at
                        // that moment: "5 Medicamentos" on the first line and "5.2" on later
                        // lines, because the previous iteration set it.
                        MemoryStream _strQRPresc = new MemoryStream(_rQRCode);
                        Bitmap _bmpTest = new Bitmap(_strQRPresc);
                        Image _imgQRPresc = _bmpTest;
                        _imgQRPresc.Save(_strmQRCode, System.Drawing.Imaging.ImageFormat.Png);
                    }

                    #endregion

                    // Marks the row-filling part of the current line.
                    strCache = "5.1";
                    DataRow _rstm = dtMedicamento.NewRow();
                    _rstm[0] = _t.NumeroLinha;
                    // When isDci is set the code is CN_PEM. Otherwise NumRegisto is used, falling
                    // back to CN_PEM when NumRegisto is null or empty. Either value must convert
                    // to decimal, since CN_PEM is a decimal column.
                    if (extraMedInf[cntExtraInf].isDci)
                        _rstm[1] = _t.Medicamento.CN_PEM;
                    else
                    {
                        if (!string.IsNullOrEmpty(_t.Medicamento.NumRegisto))
                            _rstm[1] = _t.Medicamento.NumRegisto;
                        else
                            _rstm[1] = _t.Medicamento.CN_PEM;
                    }
                    // Columns 2 to 8 get fixed literals on every row; the readable medicine
                    // description is built later in column 22.
                    _rstm[2] = 0;
                    _rstm[3] = "";
                    _rstm[4] = "med";
                    _rstm[5] = "med2";
                    _rstm[6] = "med3";
                    _rstm[7] = "med4";
                    _rstm[8] = "med5";
                    // Quantity goes to column 9. Column 10 (QuantidadeExtenso) is not set in this
                    // method and column 11 is set to an empty string, so the first stays DBNull
                    // and the second is blank.
                    _rstm[9] = _t.Quantidade;
                    _rstm[11] = "";
                    _rstm[11] = "";
                    _rstm[12] = _t.TipoLinhaMedicamento;
                    // Assigns a new AtoUnicoType to the request line itself, so building the
                    // report changes the caller's request object.
                    _t.AtoUnico = new servRSPServicosPEMUtils.AtoUnicoType();
                    // Per-line validity from ValidadeRSP, compared as exact strings. "6" gives now
                    // plus six months and "12" gives now plus twelve months. Any other value,
                    // including null or " 6" with a space, gives now plus 30 days.
                    if (extraMedInf[cntExtraInf].ValidadeRSP == "6")
                        _rstm[13] = DateTime.Now.AddMonths(6);
                    else if (extraMedInf[cntExtraInf].ValidadeRSP == "12")
                        _rstm[13] = DateTime.Now.AddMonths(12);
                    else
                        _rstm[13] = DateTime.Now.AddDays(30);
                    // ValorMax gets the fixed text "preco".
                    _rstm[14] = "preco";

                    // The posology parts start empty, so absent pieces leave gaps in the sentence
                    // instead of nulls.
                    string _rPosDosage = "";
                    string _rPosFreq = "";
                    string _rPosDuracao = "";
                    string _rPosUndDuracao = "";
                    string _rPosUndDosagem = "";
                    string _rPosInstrucoes = "";

                    // Only the first posology and its first intake are read. Numbers (dose,
                    // duration) come from the request line, while the unit and frequency wording
                    // come from extraMedInf at the same position. A null ListaPosologias, or an
                    // empty Posologia or Tomas array, throws and is reported under the current
                    // stage.
                    if (_t.ListaPosologias.Posologia[0].Tomas[0].Quantidade != null)
                    {
                        _rPosDosage = _t.ListaPosologias.Posologia[0].Tomas[0].Quantidade.Valor;
                        _rPosUndDosagem = extraMedInf[cntExtraInf].QuantidadeUnidadeDescriçãoPT;
                    }
                    if (_t.ListaPosologias.Posologia[0].Tomas[0].Frequencia != null)
                    {
                        _rPosFreq = extraMedInf[cntExtraInf].FrequenciaValorDescricaoPT;
                    }
                    if (_t.ListaPosologias.Posologia[0].Duracao != null)
                    {
                        _rPosDuracao = _t.ListaPosologias.Posologia[0].Duracao.Valor;
                        _rPosUndDuracao = extraMedInf[cntExtraInf].DuracaoUnidadeDescricaoPT;
                    }
                    if (_t.ListaPosologias.Instrucoes != null)
                    {
                        _rPosInstrucoes = _t.ListaPosologias.Instrucoes;
                    }

                    // The full sentence is built unless isPresRapidaFarmacia is set, in which case
                    // only the instructions are kept. Example: dose "1", unit "comprimido",
                    // frequency "de 8 em 8 horas", duration "7", unit "dias" and instructions
                    // "Após as refeições" give "1 comprimido, de 8 em 8 horas, durante 7 dias.Após
                    // as refeições.".
                    if (!extraReportInf.isPresRapidaFarmacia)
                        _rstm[15] = _rPosDosage + " " + _rPosUndDosagem + ", " + _rPosFreq + ", durante " + _rPosDuracao + " " + _rPosUndDuracao + "." + _rPosInstrucoes + ".";
                    else
                        _rstm[15] = _rPosInstrucoes;

                    // When posologiaEN is set, an English line is appended after a CRLF and " EN:
                    // ". Only the unit and frequency words that were filled in Portuguese are
                    // replaced by their EN versions. The dose and duration numbers and the
                    // instructions text are reused unchanged. The English line is always the full
                    // sentence, even when isPresRapidaFarmacia reduced the Portuguese part to the
                    // instructions.
                    if (extraReportInf.posologiaEN)
                    {
                        if (!string.IsNullOrEmpty(_rPosUndDosagem))
                            _rPosUndDosagem = extraMedInf[cntExtraInf].QuantidadeUnidadeDescriçãoEN;

                        if (!string.IsNullOrEmpty(_rPosFreq))
                            _rPosFreq = extraMedInf[cntExtraInf].FrequenciaValorDescricaoEN;

                        if (!string.IsNullOrEmpty(_rPosUndDuracao))
                            _rPosUndDuracao = extraMedInf[cntExtraInf].DuracaoUnidadeDescricaoEN;

                        _rstm[15] = _rstm[15].ToString() + "\r\n EN: " + _rPosDosage + " " + _rPosUndDosagem + ", " + _rPosFreq + ", for " + _rPosDuracao + " " + _rPosUndDuracao + "." + _rPosInstrucoes + ".";
                    }
                    // QRCode column: the re-encoded PNG bytes, or a zero-length array when the
                    // response had no image.
                    _rstm[19] = _strmQRCode.ToArray();

                    // Exception code "A", "B" or "C" maps to a fixed Portuguese legal text. A null
                    // Excecao, or any other code, leaves the text empty.
                    if (_t.Excecao != null)
                    {
                        if (_t.Excecao.CodigoExcecao == "A")
                            _cnstextExc = "Exceção a) do n.º 3 do art.º 6.º";
                        else if (_t.Excecao.CodigoExcecao == "B")
                            _cnstextExc = "Exceção b) do n.º 3 do art.º 6.º – reação adversa prévia";
                        else if (_t.Excecao.CodigoExcecao == "C")
                            _cnstextExc = "Exceção c) do n.º 3 do art.º 6.º – continuidade de tratamento superior a 28 dias";
                    }
                    // TextoArtigo lists each diploma followed by "; ", then the exception text.
                    // The column starts as DBNull, whose string form is empty, so diplomas "X" and
                    // "Y" with code "B" give "X; Y; Exceção b) ...". With no diplomas, only the
                    // exception text is stored, which may be empty.
                    if (_t.Diplomas != null && _t.Diplomas.Count() > 0)
                    {
                        foreach (servRSPServicosPEMUtils.Diploma _rt in _t.Diplomas)
                        {
                            _rstm[20] = _rstm[20] + _rt.Diploma1 + "; ";
                        }
                        _rstm[20] = _rstm[20] + _cnstextExc;
                    }
                    else
                    {
                        _rstm[20] = _cnstextExc;
                    }

                    strCache = "5.2";

                    // The price sentence is chosen in order. With PrecoFinal and isDci, the text
                    // caps the cost unless a dearer medicine is chosen. With PrecoFinal, no isDci
                    // and exception "C", it mentions choosing a cheaper one. Any other non-null
                    // PrecoFinal gives the bare maximum. Without PrecoFinal the column is an empty
                    // string. PrecoFinal is concatenated as-is, so the printed number follows its
                    // default string form.
                    if (extraMedInf[cntExtraInf].PrecoFinal != null && extraMedInf[cntExtraInf].isDci)
                        _rstm[21] = "Esta prescrição custa-lhe, no máximo, € " + extraMedInf[cntExtraInf].PrecoFinal + ", a não ser que opte por um medicamento mais caro.";
                    else if (extraMedInf[cntExtraInf].PrecoFinal != null && !extraMedInf[cntExtraInf].isDci && _t.Excecao != null && _t.Excecao.CodigoExcecao == "C")
                        _rstm[21] = "Este medicamento custa-lhe, no máximo, € " + extraMedInf[cntExtraInf].PrecoFinal + ", podendo optar por um mais barato.";
                    else if (extraMedInf[cntExtraInf].PrecoFinal != null)
                        _rstm[21] = "Este medicamento custa-lhe, no máximo, € " + extraMedInf[cntExtraInf].PrecoFinal;
                    else
                        _rstm[21] = "";
                    // Readable description. With isDci it is "substance, dose, form, pack";
                    // otherwise the medicine name is inserted in brackets after the substance,
                    // e.g. "Substance, [Name], 500 mg, Comprimido, 20 unidades".
                    if (extraMedInf[cntExtraInf].isDci)
                        _rstm[22] = extraMedInf[cntExtraInf].SubstanciaAtiva + ", " + extraMedInf[cntExtraInf].Dosagem + ", " + extraMedInf[cntExtraInf].FormaFarmaceutica + ", " + extraMedInf[cntExtraInf].Embalagem;
                    else
                        _rstm[22] = extraMedInf[cntExtraInf].SubstanciaAtiva + ", [" + extraMedInf[cntExtraInf].NomeMedicamento + "], " + extraMedInf[cntExtraInf].Dosagem + ", " + extraMedInf[cntExtraInf].FormaFarmaceutica + ", " + extraMedInf[cntExtraInf].Embalagem;

                    // MedicamentoCodigoBarras is an empty string for RSP lines.
                    _rstm[23] = "";

                    dtMedicamento.Rows.Add(_rstm);
                    // The shared index advances only after the row is added, keeping it equal to
                    // the number of lines processed.
                    cntExtraInf++;
                }

                #endregion

                // Tables are added in the same fixed order in every method: Prescricao, Utente,
                // SubsistemaResponsavel, RegimeComparticipacao, Profissional, LocalPrescricao,
                // Medicamento. A consumer reading tables by position therefore works with any of
                // the four results. A DataTable can belong to only one DataSet, so these tables
                // cannot be added to another set without first being removed from this one.
                DataSet ds = new DataSet();
                ds.Tables.Add(dtPrescricao);
                ds.Tables.Add(dtUtente);
                ds.Tables.Add(dtSubsistemaResp);
                ds.Tables.Add(dtRegComp);
                ds.Tables.Add(dtProf);
                ds.Tables.Add(dtLocalPresc);
                ds.Tables.Add(dtMedicamento);

                return ds;
            }
            catch (Exception ex)
            {
                // Every failure, including ones unrelated to the arguments, is rethrown as an
                // ArgumentException. Its message carries the stage marker, and its InnerException
                // holds the original error with its stack trace.
                throw new ArgumentException("Report Error " + strCache, ex);
            }
        }

        /// <summary>
        /// Builds the same seven tables for an RCP prescription from the array-based servRCP types,
        /// always reading the first prescription, Receitas[0], of both request and response.
        /// Validity depends on extraMedInf[0].isRenovavelRCP, so extraMedInf must be non-empty even
        /// before any line is read. Extra patient and professional details come from the request
        /// header. No QR image is stored, and the Medicamento table is padded with blank rows up to
        /// four.
        /// </summary>
        public static DataSet DataSeRCP(servRCPServicosPEMUtils.RegistoPrescricaoMedicamentosProcessRequestType request, servRCPServicosPEMUtils.RegistoPrescricaoMedicamentosProcessResponseType response, List<ExtraMedInf> extraMedInf, ExtraReportInf extraReportInf)
        {
            // Stage marker with the same role as in DataSetRSP. Here the medicine section is "6",
            // and there are no sub-stages inside the loop.
            string strCache = "0";
            try
            {
                DataTable dtPrescricao = new DataTable("Prescricao");

                dtPrescricao.Columns.Add("NumeroReceita", typeof(string));
                dtPrescricao.Columns.Add("NumeroReceitaLocal", typeof(string));
                dtPrescricao.Columns.Add("CodigoAcessoDispensa", typeof(string));
                dtPrescricao.Columns.Add("CodigoOpcao", typeof(string));
                dtPrescricao.Columns.Add("TipoReceita", typeof(string));
                dtPrescricao.Columns.Add("Email", typeof(string));
                dtPrescricao.Columns.Add("Contacto", typeof(string));
                dtPrescricao.Columns.Add("MetodoNotificacao", typeof(string));
                dtPrescricao.Columns.Add("Data", typeof(DateTime));
                dtPrescricao.Columns.Add("ValidadeTipo", typeof(string));
                dtPrescricao.Columns.Add("Validade", typeof(long));

                DataRow _ravi = dtPrescricao.NewRow();

                // Number, local number, PINs and date come from the first entry of the response's
                // Receitas array; an empty array throws and is reported as stage 0.
                _ravi[0] = response.Corpo.Receitas[0].NumeroReceita;
                _ravi[1] = response.Corpo.Receitas[0].NumeroReceitaLocal;
                _ravi[2] = response.Corpo.Receitas[0].PinReceita;
                _ravi[3] = response.Corpo.Receitas[0].PinDireitoOpcao;
                // Report type "RN". Email and contact are left empty, whereas DataSetRSP prints
                // the clinic email.
                _ravi[4] = "RN";
                _ravi[5] = "";
                _ravi[6] = "";
                _ravi[7] = "N";
                _ravi[8] = response.Corpo.Receitas[0].DataReceita;
                // Renewability of the first extraMedInf entry sets the validity of the whole
                // prescription: not renewable gives "dias"/"30", renewable gives "meses"/"12". The
                // two conditions are complements, so exactly one branch runs.
                if (!extraMedInf[0].isRenovavelRCP)
                {
                    _ravi[9] = "dias";
                    _ravi[10] = "30";
                }
                else if (extraMedInf[0].isRenovavelRCP)
                {
                    _ravi[9] = "meses";
                    _ravi[10] = "12";
                }

                dtPrescricao.Rows.Add(_ravi);

                strCache = "1";

                #region Detecção DataTable RSP Utente
                // Patient table with fifteen columns, two more than in DataSetRSP;
                // CodigoBarrasUtente is always an empty string here.
                DataTable dtUtente = new DataTable("Utente");

                dtUtente.Columns.Add("NomeUtente", typeof(string));
                dtUtente.Columns.Add("NumeroSNS", typeof(decimal));
                dtUtente.Columns.Add("NIF", typeof(decimal));
                dtUtente.Columns.Add("NumeroISS", typeof(decimal));
                dtUtente.Columns.Add("DataNascimento", typeof(DateTime));
                dtUtente.Columns.Add("Sexo", typeof(string));
                dtUtente.Columns.Add("PaisNaturalidade", typeof(string));
                dtUtente.Columns.Add("Contacto", typeof(string));
                dtUtente.Columns.Add("NumeroEpisodio", typeof(string));
                dtUtente.Columns.Add("ModuloEpisodio", typeof(string));
                dtUtente.Columns.Add("OutraIndicacao", typeof(string));
                dtUtente.Columns.Add("Convencao", typeof(string));
                dtUtente.Columns.Add("NBenef", typeof(string));
                dtUtente.Columns.Add("TipoUtente", typeof(string));
                dtUtente.Columns.Add("CodigoBarrasUtente", typeof(string));

                DataRow _rast = dtUtente.NewRow();
                string _raut = extraReportInf.NomeCompleto;
                _rast[0] = _raut.ToUpper();
                // A null or empty SNS number becomes 0m. Otherwise Convert.ToDecimal parses it
                // with the current culture and throws a FormatException on non-numeric text,
                // reported as stage 1. Example: "123456789" becomes 123456789m.
                _rast[1] = string.IsNullOrEmpty(extraReportInf.NumeroSNS) ? 0m : Convert.ToDecimal(extraReportInf.NumeroSNS);
                _rast[2] = 0;
                _rast[3] = 0;
                // The birth date is assigned without the empty-value substitution DataSetRSP uses;
                // the DateTime column converts the string as supplied.
                _rast[4] = extraReportInf.DataNascimento;
                _rast[5] = extraReportInf.Sexo;
                _rast[6] = extraReportInf.PaisNacionalidade;
                // The patient contact comes from the request header, with null or empty turned
                // into an empty string.
                _rast[7] = string.IsNullOrEmpty(request.Corpo.Receitas[0].CabecalhoReceita.Utente.Contacto) ? "" : request.Corpo.Receitas[0].CabecalhoReceita.Utente.Contacto;
                _rast[8] = "";
                _rast[9] = "";
                // OutraIndicacao receives the responsible entity's country, Convencao the entity
                // name from extraReportInf, and NBenef the beneficiary number from the request.
                _rast[10] = request.Corpo.Receitas[0].CabecalhoReceita.SubsistemaResponsavel.Entidade.PaisEntidade;
                _rast[11] = extraReportInf.EntidadeNome;
                _rast[12] = request.Corpo.Receitas[0].CabecalhoReceita.SubsistemaResponsavel.NumeroBeneficiario;
                // TipoRegime is copied when it is anything other than the empty string; otherwise
                // the column gets an empty string.
                if (extraReportInf.TipoRegime != "")
                    _rast[13] = extraReportInf.TipoRegime;
                else
                    _rast[13] = "";
                _rast[14] = "";
                dtUtente.Rows.Add(_rast);

                #endregion

                strCache = "2";

                #region Detecção DataTable RSP Subsistema Responsavel

                DataTable dtSubsistemaResp = new DataTable("SubsistemaResponsavel");
                dtSubsistemaResp.Columns.Add("Codigo", typeof(string));
                dtSubsistemaResp.Columns.Add("DominioEntidade", typeof(string));
                dtSubsistemaResp.Columns.Add("PaisEntidade", typeof(string));
                dtSubsistemaResp.Columns.Add("DataEmissao", typeof(DateTime));
                dtSubsistemaResp.Columns.Add("DataValidade", typeof(DateTime));
                dtSubsistemaResp.Columns.Add("DataInicio", typeof(DateTime));

                DataRow _rasr = dtSubsistemaResp.NewRow();

                // The entity code comes from the request. The country is empty and all three dates
                // are the DateTime minimum value, instead of the current time used by DataSetRSP.
                _rasr[0] = request.Corpo.Receitas[0].CabecalhoReceita.SubsistemaResponsavel.Entidade.Codigo;
                _rasr[1] = "EFRPT";
                _rasr[2] = "";
                _rasr[3] = new DateTime(001, 1, 1);
                _rasr[4] = new DateTime(001, 1, 1);
                _rasr[5] = new DateTime(001, 1, 1);

                dtSubsistemaResp.Rows.Add(_rasr);

                #endregion

                strCache = "3";

                #region Detecção DataTable RSP Regime Comparticipação

                DataTable dtRegComp = new DataTable("RegimeComparticipacao");
                dtRegComp.Columns.Add("Codigo", typeof(string));
                dtRegComp.Columns.Add("Tipo", typeof(string));

                DataRow _rstreg = dtRegComp.NewRow();

                _rstreg[0] = "";
                _rstreg[1] = "";

                dtRegComp.Rows.Add(_rstreg);

                #endregion

                strCache = "4";

                #region Detecção DataTable RSP Profissional e LocalPrescrição
                DataTable dtProf = new DataTable("Profissional");
                dtProf.Columns.Add("NumCedula", typeof(string));
                dtProf.Columns.Add("Ordem", typeof(string));
                dtProf.Columns.Add("Nome", typeof(string));
                dtProf.Columns.Add("Contacto", typeof(string));
                dtProf.Columns.Add("Codigo", typeof(string));
                dtProf.Columns.Add("Descricao", typeof(string));

                DataRow _rstp = dtProf.NewRow();
                // NumCedula holds extraReportInf.Cert. Ordem is "05" only when Cert starts with
                // "M"; otherwise it stays DBNull. StartsWith(string) compares using the current
                // culture, and a null Cert throws a NullReferenceException, reported as stage 4.
                _rstp[0] = extraReportInf.Cert;
                if (extraReportInf.Cert.StartsWith("M"))
                    _rstp[1] = "05";
                // The prescriber's name is upper-cased. Contact, specialty code and specialty
                // description come from the request header, so a null LocalPrescricao,
                // Profissional or Especialidade throws here.
                _rstp[2] = extraReportInf.NameMed.ToUpper();
                _rstp[3] = request.Corpo.Receitas[0].CabecalhoReceita.LocalPrescricao.Contacto;
                _rstp[4] = request.Corpo.Receitas[0].CabecalhoReceita.Profissional.Especialidade.Codigo;
                _rstp[5] = request.Corpo.Receitas[0].CabecalhoReceita.Profissional.Especialidade.Descricao;
                dtProf.Rows.Add(_rstp);
                #endregion

                strCache = "5";

                #region Detecção DataTable RSP LocalPrescricao
                DataTable dtLocalPresc = new DataTable("LocalPrescricao");
                dtLocalPresc.Columns.Add("Codigo", typeof(string));
                dtLocalPresc.Columns.Add("Designacao", typeof(string));
                dtLocalPresc.Columns.Add("Nome", typeof(string));
                dtLocalPresc.Columns.Add("DominioEntidade", typeof(string));
                dtLocalPresc.Columns.Add("PaisEntidade", typeof(string));
                dtLocalPresc.Columns.Add("Morada", typeof(string));
                dtLocalPresc.Columns.Add("CodPostal", typeof(string));
                dtLocalPresc.Columns.Add("Region", typeof(string));
                dtLocalPresc.Columns.Add("City", typeof(string));
                dtLocalPresc.Columns.Add("Pais", typeof(string));
                dtLocalPresc.Columns.Add("TelefoneLocal", typeof(string));
                dtLocalPresc.Columns.Add("EmailLocal", typeof(string));

                DataRow _rstlp = dtLocalPresc.NewRow();
                // Same site code rule as in DataSetRSP: "U" plus LocalPrescCodigo, with
                // designation and name upper-cased only when a clinic name exists.
                _rstlp[0] = "U" + extraReportInf.LocalPrescCodigo;
                string _rLp = extraReportInf.ClinicName;
                if (!string.IsNullOrEmpty(extraReportInf.ClinicName))
                {
                    _rstlp[1] = _rLp.ToUpper();
                    _rstlp[2] = _rLp.ToUpper();
                }
                _rstlp[3] = "";
                _rstlp[4] = "";
                _rstlp[5] = "";
                _rstlp[6] = "";
                _rstlp[7] = "";
                _rstlp[8] = "";
                _rstlp[9] = "";
                // The site phone comes from the request's LocalPrescricao.Contacto and the email
                // is empty, whereas DataSetRSP takes both from extraReportInf.
                _rstlp[10] = request.Corpo.Receitas[0].CabecalhoReceita.LocalPrescricao.Contacto;
                _rstlp[11] = "";

                dtLocalPresc.Rows.Add(_rstlp);
                #endregion

                strCache = "6";

                #region Detecção DataTable RSP Medicamento

                // Same 24 columns as in DataSetRSP, except the last.
                DataTable dtMedicamento = new DataTable("Medicamento");
                dtMedicamento.Columns.Add("NumeroLinha", typeof(decimal));
                dtMedicamento.Columns.Add("CN_PEM", typeof(decimal));
                dtMedicamento.Columns.Add("TipoCamaraExpansora", typeof(decimal));
                dtMedicamento.Columns.Add("DCI", typeof(string));
                dtMedicamento.Columns.Add("NomeComercial", typeof(string));
                dtMedicamento.Columns.Add("SubstanciaActiva", typeof(string));
                dtMedicamento.Columns.Add("FormaFarmaceutica", typeof(string));
                dtMedicamento.Columns.Add("Embalagem", typeof(string));
                dtMedicamento.Columns.Add("Dosagem", typeof(string));
                dtMedicamento.Columns.Add("Quantidade", typeof(decimal));
                dtMedicamento.Columns.Add("QuantidadeExtenso", typeof(string));
                dtMedicamento.Columns.Add("LinhaRenovavel", typeof(string));
                dtMedicamento.Columns.Add("TipoLinhaMedicamento", typeof(string));
                dtMedicamento.Columns.Add("Validade", typeof(DateTime));
                dtMedicamento.Columns.Add("ValorMax", typeof(string));
                dtMedicamento.Columns.Add("DescricaoPosologia", typeof(string));
                dtMedicamento.Columns.Add("DuracaoProlongada", typeof(string));
                dtMedicamento.Columns.Add("Valor", typeof(string));
                dtMedicamento.Columns.Add("Unidade", typeof(string));
                dtMedicamento.Columns.Add("QRCode", typeof(byte[]));
                dtMedicamento.Columns.Add("TextoArtigo", typeof(string));
                dtMedicamento.Columns.Add("TextoPreco", typeof(string));
                dtMedicamento.Columns.Add("DecricaoMedicamento", typeof(string));
                // Declared decimal here, so whatever code is written to column 23 must convert to
                // a number.
                dtMedicamento.Columns.Add("MedicamentoCodigoBarras", typeof(decimal));

                // Aligns extraMedInf with the request lines; the RCP response carries no per-line
                // output that this method reads.
                int cntExtraInf = 0;

                foreach (servRCPServicosPEMUtils.LinhaReceitaType _t in request.Corpo.Receitas[0].ListaLinhasReceita)
                {
                    string _cnstextExc = "";

                    #region Detalhe QRCode

                    // No QR image is used in this flow; the empty stream yields a zero-length
                    // array for column 19.
                    MemoryStream _strmQRCode = new MemoryStream();

                    #endregion

                    DataRow _rstm = dtMedicamento.NewRow();
                    _rstm[0] = _t.NumeroLinha;

                    // CN_PEM for isDci lines and NumRegisto otherwise, with no fallback between
                    // them. Either value must convert to the decimal column.
                    if (extraMedInf[cntExtraInf].isDci)
                        _rstm[1] = _t.Medicamento.CN_PEM;
                    else
                        _rstm[1] = _t.Medicamento.NumRegisto;

                    _rstm[2] = 0;
                    _rstm[3] = "";
                    _rstm[4] = "med";
                    _rstm[5] = "med2";
                    _rstm[6] = "med3";
                    _rstm[7] = "med4";
                    _rstm[8] = "med5";
                    _rstm[9] = _t.Quantidade;
                    // Quantity in words for 1 to 4, using the feminine forms. Any other quantity
                    // leaves QuantidadeExtenso as DBNull.
                    if (_t.Quantidade == 1)
                        _rstm[10] = "uma";
                    else if (_t.Quantidade == 2)
                        _rstm[10] = "duas";
                    else if (_t.Quantidade == 3)
                        _rstm[10] = "três";
                    else if (_t.Quantidade == 4)
                        _rstm[10] = "quatro";
                    // The renewable flag, "S" or "N", is taken from the first extraMedInf entry
                    // for every line, not from the line's own entry.
                    _rstm[11] = extraMedInf[0].isRenovavelRCP ? "S" : "N";
                    _rstm[12] = _t.TipoLinhaMedicamento;
                    // Line validity is the build time itself, not the offsets used by DataSetRSP.
                    _rstm[13] = DateTime.Now;
                    _rstm[14] = "preco";
                    string _rPosDosage = "";
                    string _rPosFreq = "";
                    string _rPosDuracao = "";
                    string _rPosUndDuracao = "";
                    string _rPosUndDosagem = "";
                    string _rPosInstrucoes = "";

                    // As in DataSetRSP, only Posologia[0] and its Tomas[0] are read. Numbers come
                    // from the request line, and unit and frequency text come from extraMedInf at
                    // this line's position.
                    if (_t.ListaPosologias.Posologia[0].Tomas[0].Quantidade != null)
                    {
                        _rPosDosage = _t.ListaPosologias.Posologia[0].Tomas[0].Quantidade.Valor;
                        _rPosUndDosagem = extraMedInf[cntExtraInf].QuantidadeUnidadeDescriçãoPT;
                    }
                    if (_t.ListaPosologias.Posologia[0].Tomas[0].Frequencia != null)
                    {
                        _rPosFreq = extraMedInf[cntExtraInf].FrequenciaValorDescricaoPT;
                    }
                    if (_t.ListaPosologias.Posologia[0].Duracao != null)
                    {
                        _rPosDuracao = _t.ListaPosologias.Posologia[0].Duracao.Valor;
                        _rPosUndDuracao = extraMedInf[cntExtraInf].DuracaoUnidadeDescricaoPT;
                    }
                    if (_t.ListaPosologias.Instrucoes != null)
                    {
                        _rPosInstrucoes = _t.ListaPosologias.Instrucoes;
                    }

                    // The same Portuguese sentence as in DataSetRSP, reduced to the instructions
                    // alone when isPresRapidaFarmacia is set.
                    if (!extraReportInf.isPresRapidaFarmacia)
                        _rstm[15] = _rPosDosage + " " + _rPosUndDosagem + ", " + _rPosFreq + ", durante " + _rPosDuracao + " " + _rPosUndDuracao + "." + _rPosInstrucoes + ".";
                    else
                        _rstm[15] = _rPosInstrucoes;

                    // The English line is appended under posologiaEN, using EN units and frequency
                    // only where the Portuguese ones were present.
                    if (extraReportInf.posologiaEN)
                    {
                        if (!string.IsNullOrEmpty(_rPosUndDosagem))
                            _rPosUndDosagem = extraMedInf[cntExtraInf].QuantidadeUnidadeDescriçãoEN;

                        if (!string.IsNullOrEmpty(_rPosFreq))
                            _rPosFreq = extraMedInf[cntExtraInf].FrequenciaValorDescricaoEN;

                        if (!string.IsNullOrEmpty(_rPosUndDuracao))
                            _rPosUndDuracao = extraMedInf[cntExtraInf].DuracaoUnidadeDescricaoEN;

                        _rstm[15] = _rstm[15].ToString() + "\r\n EN: " + _rPosDosage + " " + _rPosUndDosagem + ", " + _rPosFreq + ", for " + _rPosDuracao + " " + _rPosUndDuracao + "." + _rPosInstrucoes + ".";
                    }
                    // Always a zero-length array in this method.
                    _rstm[19] = _strmQRCode.ToArray();

                    // Exception codes "A", "B" and "C" map to the same texts as in DataSetRSP;
                    // other codes give an empty text.
                    if (_t.Excecao != null)
                    {
                        if (_t.Excecao.CodigoExcecao == "A")
                            _cnstextExc = "Exceção a) do n.º 3 do art.º 6.º";
                        else if (_t.Excecao.CodigoExcecao == "B")
                            _cnstextExc = "Exceção b) do n.º 3 do art.º 6.º – reação adversa prévia";
                        else if (_t.Excecao.CodigoExcecao == "C")
                            _cnstextExc = "Exceção c) do n.º 3 do art.º 6.º – continuidade de tratamento superior a 28 dias";
                    }
                    // Diplomas are joined with "; " and followed by the exception text, starting
                    // from the empty string form of DBNull.
                    if (_t.Diplomas != null && _t.Diplomas.Count() > 0)
                    {
                        foreach (servRCPServicosPEMUtils.Diploma _rt in _t.Diplomas)
                        {
                            _rstm[20] = _rstm[20] + _rt.Diploma1 + "; ";
                        }
                        _rstm[20] = _rstm[20] + _cnstextExc;
                    }
                    else
                    {
                        _rstm[20] = _cnstextExc;
                    }

                    // The same price sentence choice as in DataSetRSP, driven by PrecoFinal, isDci
                    // and exception "C".
                    if (extraMedInf[cntExtraInf].PrecoFinal != null && extraMedInf[cntExtraInf].isDci)
                        _rstm[21] = "Esta prescrição custa-lhe, no máximo, € " + extraMedInf[cntExtraInf].PrecoFinal + ", a não ser que opte por um medicamento mais caro.";
                    else if (extraMedInf[cntExtraInf].PrecoFinal != null && !extraMedInf[cntExtraInf].isDci && _t.Excecao != null && _t.Excecao.CodigoExcecao == "C")
                        _rstm[21] = "Este medicamento custa-lhe, no máximo, € " + extraMedInf[cntExtraInf].PrecoFinal + ", podendo optar por um mais barato.";
                    else if (extraMedInf[cntExtraInf].PrecoFinal != null)
                        _rstm[21] = "Este medicamento custa-lhe, no máximo, € " + extraMedInf[cntExtraInf].PrecoFinal;
                    else
                        _rstm[21] = "";
                    // The description puts the bracketed medicine name after the substance only
                    // when isDci is not set.
                    if (extraMedInf[cntExtraInf].isDci)
                        _rstm[22] = extraMedInf[cntExtraInf].SubstanciaAtiva + ", " + extraMedInf[cntExtraInf].Dosagem + ", " + extraMedInf[cntExtraInf].FormaFarmaceutica + ", " + extraMedInf[cntExtraInf].Embalagem;
                    else
                        _rstm[22] = extraMedInf[cntExtraInf].SubstanciaAtiva + ", [" + extraMedInf[cntExtraInf].NomeMedicamento + "], " + extraMedInf[cntExtraInf].Dosagem + ", " + extraMedInf[cntExtraInf].FormaFarmaceutica + ", " + extraMedInf[cntExtraInf].Embalagem;
                    // MedicamentoCodigoBarras repeats the code chosen for column 1 and is
                    // converted to decimal on assignment.
                    if (extraMedInf[cntExtraInf].isDci)
                        _rstm[23] = _t.Medicamento.CN_PEM;
                    else
                        _rstm[23] = _t.Medicamento.NumRegisto;

                    // The row is added before the index moves on, so extraMedInf[cntExtraInf]
                    // always matches this request line.
                    dtMedicamento.Rows.Add(_rstm);
                    cntExtraInf++;
                }
                //Para completar a nova vista de Medicamentos com o número necessário possível na posição 4 da prescrição
                for (int x = request.Corpo.Receitas[0].ListaLinhasReceita.Count(); x < 4; x++)
                {
                    // Padding rows. The loop starts at the request's line count and runs while it
                    // is below four, so 2 lines add rows 3 and 4, and 4 or more lines add nothing.
                    // Every column of these rows is given an empty string, zero or the current
                    // time, including columns 16 to 18, which real lines leave DBNull.
                    MemoryStream _strmQRCode = new MemoryStream();
                    DataRow _rstm = dtMedicamento.NewRow();
                    // NumeroLinha continues from the count as x + 1, e.g. 3 when the request has
                    // two lines.
                    _rstm[0] = x + 1;
                    _rstm[1] = 0;
                    _rstm[2] = 0;
                    _rstm[3] = "";
                    _rstm[4] = "";
                    _rstm[5] = "";
                    _rstm[6] = "";
                    _rstm[7] = "";
                    _rstm[8] = "";
                    _rstm[9] = 0;
                    _rstm[10] = "";
                    _rstm[11] = "";
                    _rstm[12] = "";
                    _rstm[13] = DateTime.Now;
                    _rstm[14] = "";
                    _rstm[15] = "";
                    _rstm[16] = "";
                    _rstm[17] = "";
                    _rstm[18] = "";
                    _rstm[19] = _strmQRCode.ToArray();
                    _rstm[20] = "";
                    _rstm[21] = "";
                    _rstm[22] = "";
                    _rstm[23] = 0;
                    dtMedicamento.Rows.Add(_rstm);
                }
                #endregion
                // Same fixed table order as in DataSetRSP.
                DataSet ds = new DataSet();
                ds.Tables.Add(dtPrescricao);
                ds.Tables.Add(dtUtente);
                ds.Tables.Add(dtSubsistemaResp);
                ds.Tables.Add(dtRegComp);
                ds.Tables.Add(dtProf);
                ds.Tables.Add(dtLocalPresc);
                ds.Tables.Add(dtMedicamento);
                return ds;
            }
            catch (Exception ex)
            {
                // Failures surface as an ArgumentException whose message carries the stage, with
                // the original error as InnerException.
                throw new ArgumentException("Report Error " + strCache, ex);
            }
        }

        /// <summary>
        /// Builds the seven tables for a UE prescription from the servRCP types. It follows
        /// DataSeRCP, including renewability from extraMedInf[0] and padding to four medicine rows.
        /// It differs in the report type "UE", an SNS number of 0, an empty OutraIndicacao, and
        /// site address, country and email filled from the request.
        /// </summary>
        public static DataSet DataSetUE(servRCPServicosPEMUtils.RegistoPrescricaoMedicamentosProcessRequestType request, servRCPServicosPEMUtils.RegistoPrescricaoMedicamentosProcessResponseType response, List<ExtraMedInf> extraMedInf, ExtraReportInf extraReportInf)
        {
            string strCache = "0";
            try
            {
                DataTable dtPrescricao = new DataTable("Prescricao");

                dtPrescricao.Columns.Add("NumeroReceita", typeof(string));
                dtPrescricao.Columns.Add("NumeroReceitaLocal", typeof(string));
                dtPrescricao.Columns.Add("CodigoAcessoDispensa", typeof(string));
                dtPrescricao.Columns.Add("CodigoOpcao", typeof(string));
                dtPrescricao.Columns.Add("TipoReceita", typeof(string));
                dtPrescricao.Columns.Add("Email", typeof(string));
                dtPrescricao.Columns.Add("Contacto", typeof(string));
                dtPrescricao.Columns.Add("MetodoNotificacao", typeof(string));
                dtPrescricao.Columns.Add("Data", typeof(DateTime));
                dtPrescricao.Columns.Add("ValidadeTipo", typeof(string));
                dtPrescricao.Columns.Add("Validade", typeof(long));

                DataRow _ravi = dtPrescricao.NewRow();

                // Header values come from the first prescription of the response, as in DataSeRCP.
                _ravi[0] = response.Corpo.Receitas[0].NumeroReceita;
                _ravi[1] = response.Corpo.Receitas[0].NumeroReceitaLocal;
                _ravi[2] = response.Corpo.Receitas[0].PinReceita;
                _ravi[3] = response.Corpo.Receitas[0].PinDireitoOpcao;
                // Report type "UE"; email and contact are left empty.
                _ravi[4] = "UE";
                _ravi[5] = "";
                _ravi[6] = "";
                _ravi[7] = "N";
                _ravi[8] = response.Corpo.Receitas[0].DataReceita;
                // Renewability of the first extraMedInf entry again chooses "dias"/"30" or
                // "meses"/"12" for the whole prescription.
                if (!extraMedInf[0].isRenovavelRCP)
                {
                    _ravi[9] = "dias";
                    _ravi[10] = "30";
                }
                else if (extraMedInf[0].isRenovavelRCP)
                {
                    _ravi[9] = "meses";
                    _ravi[10] = "12";
                }

                dtPrescricao.Rows.Add(_ravi);

                strCache = "1";

                #region Detecção DataTable RSP Utente
                // Fifteen-column patient table, the same as in DataSeRCP.
                DataTable dtUtente = new DataTable("Utente");

                dtUtente.Columns.Add("NomeUtente", typeof(string));
                dtUtente.Columns.Add("NumeroSNS", typeof(decimal));
                dtUtente.Columns.Add("NIF", typeof(decimal));
                dtUtente.Columns.Add("NumeroISS", typeof(decimal));
                dtUtente.Columns.Add("DataNascimento", typeof(DateTime));
                dtUtente.Columns.Add("Sexo", typeof(string));
                dtUtente.Columns.Add("PaisNaturalidade", typeof(string));
                dtUtente.Columns.Add("Contacto", typeof(string));
                dtUtente.Columns.Add("NumeroEpisodio", typeof(string));
                dtUtente.Columns.Add("ModuloEpisodio", typeof(string));
                dtUtente.Columns.Add("OutraIndicacao", typeof(string));
                dtUtente.Columns.Add("Convencao", typeof(string));
                dtUtente.Columns.Add("NBenef", typeof(string));
                dtUtente.Columns.Add("TipoUtente", typeof(string));
                dtUtente.Columns.Add("CodigoBarrasUtente", typeof(string));

                DataRow _rast = dtUtente.NewRow();
                string _raut = extraReportInf.NomeCompleto;
                _rast[0] = _raut.ToUpper();
                // The SNS number is always 0 for this report, whatever extraReportInf holds, so no
                // parsing can fail here.
                _rast[1] = 0;
                _rast[2] = 0;
                _rast[3] = 0;
                _rast[4] = extraReportInf.DataNascimento;
                _rast[5] = extraReportInf.Sexo;
                _rast[6] = extraReportInf.PaisNacionalidade;
                // The patient contact is copied directly, without the empty-string substitution
                // DataSeRCP applies.
                _rast[7] = request.Corpo.Receitas[0].CabecalhoReceita.Utente.Contacto;
                _rast[8] = "";
                _rast[9] = "";
                // OutraIndicacao is empty here, whereas DataSeRCP puts the entity country in it.
                _rast[10] = "";
                // Convencao comes from the entity name in extraReportInf and NBenef from the
                // request's beneficiary number.
                _rast[11] = extraReportInf.EntidadeNome;
                _rast[12] = request.Corpo.Receitas[0].CabecalhoReceita.SubsistemaResponsavel.NumeroBeneficiario;
                if (extraReportInf.TipoRegime != "")
                    _rast[13] = extraReportInf.TipoRegime;
                else
                    _rast[13] = "";
                _rast[14] = "";
                dtUtente.Rows.Add(_rast);

                #endregion

                strCache = "2";

                #region Detecção DataTable RSP Subsistema Responsavel

                DataTable dtSubsistemaResp = new DataTable("SubsistemaResponsavel");
                dtSubsistemaResp.Columns.Add("Codigo", typeof(string));
                dtSubsistemaResp.Columns.Add("DominioEntidade", typeof(string));
                dtSubsistemaResp.Columns.Add("PaisEntidade", typeof(string));
                dtSubsistemaResp.Columns.Add("DataEmissao", typeof(DateTime));
                dtSubsistemaResp.Columns.Add("DataValidade", typeof(DateTime));
                dtSubsistemaResp.Columns.Add("DataInicio", typeof(DateTime));

                DataRow _rasr = dtSubsistemaResp.NewRow();

                // The entity code comes from the request; the country is empty and the dates are
                // the DateTime minimum value.
                _rasr[0] = request.Corpo.Receitas[0].CabecalhoReceita.SubsistemaResponsavel.Entidade.Codigo;
                _rasr[1] = "EFRPT";
                _rasr[2] = "";
                // All three subsystem dates use the same minimum value, as in DataSeRCP.
                _rasr[3] = new DateTime(001, 1, 1);
                _rasr[4] = new DateTime(001, 1, 1);
                _rasr[5] = new DateTime(001, 1, 1);

                dtSubsistemaResp.Rows.Add(_rasr);

                #endregion

                strCache = "3";

                #region Detecção DataTable RSP Regime Comparticipação

                DataTable dtRegComp = new DataTable("RegimeComparticipacao");
                dtRegComp.Columns.Add("Codigo", typeof(string));
                dtRegComp.Columns.Add("Tipo", typeof(string));

                DataRow _rstreg = dtRegComp.NewRow();

                _rstreg[0] = "";
                _rstreg[1] = "";

                dtRegComp.Rows.Add(_rstreg);

                #endregion

                strCache = "4";

                #region Detecção DataTable RSP Profissional

                DataTable dtProf = new DataTable("Profissional");
                dtProf.Columns.Add("NumCedula", typeof(string));
                dtProf.Columns.Add("Ordem", typeof(string));
                dtProf.Columns.Add("Nome", typeof(string));
                dtProf.Columns.Add("Contacto", typeof(string));
                dtProf.Columns.Add("Codigo", typeof(string));
                dtProf.Columns.Add("Descricao", typeof(string));

                DataRow _rstp = dtProf.NewRow();
                // Professional columns follow DataSeRCP: Cert, Ordem "05" only for a Cert starting
                // with "M", an upper-cased name, and contact and specialty from the request.
                _rstp[0] = extraReportInf.Cert;
                if (extraReportInf.Cert.StartsWith("M"))
                    _rstp[1] = "05";
                _rstp[2] = extraReportInf.NameMed.ToUpper();
                // These reads need LocalPrescricao, Profissional and Especialidade to be present
                // in the request header.
                _rstp[3] = request.Corpo.Receitas[0].CabecalhoReceita.LocalPrescricao.Contacto;
                _rstp[4] = request.Corpo.Receitas[0].CabecalhoReceita.Profissional.Especialidade.Codigo;
                _rstp[5] = request.Corpo.Receitas[0].CabecalhoReceita.Profissional.Especialidade.Descricao;
                dtProf.Rows.Add(_rstp);
                #endregion

                strCache = "5";

                #region Detecção DataTable RSP LocalPrescricao
                DataTable dtLocalPresc = new DataTable("LocalPrescricao");
                dtLocalPresc.Columns.Add("Codigo", typeof(string));
                dtLocalPresc.Columns.Add("Designacao", typeof(string));
                dtLocalPresc.Columns.Add("Nome", typeof(string));
                dtLocalPresc.Columns.Add("DominioEntidade", typeof(string));
                dtLocalPresc.Columns.Add("PaisEntidade", typeof(string));
                dtLocalPresc.Columns.Add("Morada", typeof(string));
                dtLocalPresc.Columns.Add("CodPostal", typeof(string));
                dtLocalPresc.Columns.Add("Region", typeof(string));
                dtLocalPresc.Columns.Add("City", typeof(string));
                dtLocalPresc.Columns.Add("Pais", typeof(string));
                dtLocalPresc.Columns.Add("TelefoneLocal", typeof(string));
                dtLocalPresc.Columns.Add("EmailLocal", typeof(string));

                DataRow _rstlp = dtLocalPresc.NewRow();
                // Site code "U" plus LocalPrescCodigo; the clinic name is upper-cased into
                // designation and name when present.
                _rstlp[0] = "U" + extraReportInf.LocalPrescCodigo;
                string _rLp = extraReportInf.ClinicName;
                if (!string.IsNullOrEmpty(extraReportInf.ClinicName))
                {
                    _rstlp[1] = _rLp.ToUpper();
                    _rstlp[2] = _rLp.ToUpper();
                }
                _rstlp[3] = "";
                _rstlp[4] = "";
                // Morada comes from the request's EnderecoLocalPrescricao.Endereco, so that object
                // must be present, or the method fails at stage 5.
                _rstlp[5] = request.Corpo.Receitas[0].CabecalhoReceita.LocalPrescricao.EnderecoLocalPrescricao.Endereco;
                _rstlp[6] = "";
                _rstlp[7] = "";
                _rstlp[8] = "";
                // The country column is fixed to "Portugal" for this report.
                _rstlp[9] = "Portugal";
                _rstlp[10] = request.Corpo.Receitas[0].CabecalhoReceita.LocalPrescricao.Contacto;
                // The site email comes from the request's EnderecoElectronico instead of
                // extraReportInf.
                _rstlp[11] = request.Corpo.Receitas[0].CabecalhoReceita.LocalPrescricao.EnderecoElectronico;

                dtLocalPresc.Rows.Add(_rstlp);
                #endregion

                strCache = "6";

                #region Detecção DataTable RSP Medicamento

                // Same 24 columns as in DataSeRCP, with a decimal MedicamentoCodigoBarras.
                DataTable dtMedicamento = new DataTable("Medicamento");
                dtMedicamento.Columns.Add("NumeroLinha", typeof(decimal));
                dtMedicamento.Columns.Add("CN_PEM", typeof(decimal));
                dtMedicamento.Columns.Add("TipoCamaraExpansora", typeof(decimal));
                dtMedicamento.Columns.Add("DCI", typeof(string));
                dtMedicamento.Columns.Add("NomeComercial", typeof(string));
                dtMedicamento.Columns.Add("SubstanciaActiva", typeof(string));
                dtMedicamento.Columns.Add("FormaFarmaceutica", typeof(string));
                dtMedicamento.Columns.Add("Embalagem", typeof(string));
                dtMedicamento.Columns.Add("Dosagem", typeof(string));
                dtMedicamento.Columns.Add("Quantidade", typeof(decimal));
                dtMedicamento.Columns.Add("QuantidadeExtenso", typeof(string));
                dtMedicamento.Columns.Add("LinhaRenovavel", typeof(string));
                dtMedicamento.Columns.Add("TipoLinhaMedicamento", typeof(string));
                dtMedicamento.Columns.Add("Validade", typeof(DateTime));
                dtMedicamento.Columns.Add("ValorMax", typeof(string));
                dtMedicamento.Columns.Add("DescricaoPosologia", typeof(string));
                dtMedicamento.Columns.Add("DuracaoProlongada", typeof(string));
                dtMedicamento.Columns.Add("Valor", typeof(string));
                dtMedicamento.Columns.Add("Unidade", typeof(string));
                dtMedicamento.Columns.Add("QRCode", typeof(byte[]));
                dtMedicamento.Columns.Add("TextoArtigo", typeof(string));
                dtMedicamento.Columns.Add("TextoPreco", typeof(string));
                dtMedicamento.Columns.Add("DecricaoMedicamento", typeof(string));
                dtMedicamento.Columns.Add("MedicamentoCodigoBarras", typeof(decimal));

                // Keeps extraMedInf aligned with the request lines, as in the other methods.
                int cntExtraInf = 0;

                foreach (servRCPServicosPEMUtils.LinhaReceitaType _t in request.Corpo.Receitas[0].ListaLinhasReceita)
                {
                    string _cnstextExc = "";

                    #region Detalhe QRCode

                    // No QR data in this flow; column 19 gets a zero-length array.
                    MemoryStream _strmQRCode = new MemoryStream();

                    #endregion

                    DataRow _rstm = dtMedicamento.NewRow();
                    _rstm[0] = _t.NumeroLinha;

                    // CN_PEM for isDci lines, NumRegisto otherwise, with no fallback.
                    if (extraMedInf[cntExtraInf].isDci)
                        _rstm[1] = _t.Medicamento.CN_PEM;
                    else
                        _rstm[1] = _t.Medicamento.NumRegisto;

                    _rstm[2] = 0;
                    _rstm[3] = "";
                    _rstm[4] = "med";
                    _rstm[5] = "med2";
                    _rstm[6] = "med3";
                    _rstm[7] = "med4";
                    _rstm[8] = "med5";
                    _rstm[9] = _t.Quantidade;
                    // Words "uma" to "quatro" for quantities 1 to 4; larger quantities leave the
                    // column DBNull.
                    if (_t.Quantidade == 1)
                        _rstm[10] = "uma";
                    else if (_t.Quantidade == 2)
                        _rstm[10] = "duas";
                    else if (_t.Quantidade == 3)
                        _rstm[10] = "três";
                    else if (_t.Quantidade == 4)
                        _rstm[10] = "quatro";
                    // The renewable flag comes from extraMedInf[0] for every line.
                    _rstm[11] = extraMedInf[0].isRenovavelRCP ? "S" : "N";
                    _rstm[12] = _t.TipoLinhaMedicamento;
                    // Line validity is the build time.
                    _rstm[13] = DateTime.Now;
                    _rstm[14] = "preco";
                    string _rPosDosage = "";
                    string _rPosFreq = "";
                    string _rPosDuracao = "";
                    string _rPosUndDuracao = "";
                    string _rPosUndDosagem = "";
                    string _rPosInstrucoes = "";

                    // Only the first posology and first intake are read, with units taken from
                    // this line's extraMedInf entry.
                    if (_t.ListaPosologias.Posologia[0].Tomas[0].Quantidade != null)
                    {
                        _rPosDosage = _t.ListaPosologias.Posologia[0].Tomas[0].Quantidade.Valor;
                        _rPosUndDosagem = extraMedInf[cntExtraInf].QuantidadeUnidadeDescriçãoPT;
                    }
                    if (_t.ListaPosologias.Posologia[0].Tomas[0].Frequencia != null)
                    {
                        _rPosFreq = extraMedInf[cntExtraInf].FrequenciaValorDescricaoPT;
                    }
                    if (_t.ListaPosologias.Posologia[0].Duracao != null)
                    {
                        _rPosDuracao = _t.ListaPosologias.Posologia[0].Duracao.Valor;
                        _rPosUndDuracao = extraMedInf[cntExtraInf].DuracaoUnidadeDescricaoPT;
                    }
                    if (_t.ListaPosologias.Instrucoes != null)
                    {
                        _rPosInstrucoes = _t.ListaPosologias.Instrucoes;
                    }

                    // Full Portuguese sentence, or only the instructions under
                    // isPresRapidaFarmacia.
                    if (!extraReportInf.isPresRapidaFarmacia)
                        _rstm[15] = _rPosDosage + " " + _rPosUndDosagem + ", " + _rPosFreq + ", durante " + _rPosDuracao + " " + _rPosUndDuracao + "." + _rPosInstrucoes + ".";
                    else
                        _rstm[15] = _rPosInstrucoes;

                    // The English line is appended under posologiaEN with EN wording replacing
                    // only the filled Portuguese units and frequency.
                    if (extraReportInf.posologiaEN)
                    {
                        if (!string.IsNullOrEmpty(_rPosUndDosagem))
                            _rPosUndDosagem = extraMedInf[cntExtraInf].QuantidadeUnidadeDescriçãoEN;

                        if (!string.IsNullOrEmpty(_rPosFreq))
                            _rPosFreq = extraMedInf[cntExtraInf].FrequenciaValorDescricaoEN;

                        if (!string.IsNullOrEmpty(_rPosUndDuracao))
                            _rPosUndDuracao = extraMedInf[cntExtraInf].DuracaoUnidadeDescricaoEN;

                        _rstm[15] = _rstm[15].ToString() + "\r\n EN: " + _rPosDosage + " " + _rPosUndDosagem + ", " + _rPosFreq + ", for " + _rPosDuracao + " " + _rPosUndDuracao + "." + _rPosInstrucoes + ".";
                    }
                    _rstm[19] = _strmQRCode.ToArray();

                    // Exception code mapping identical to the other methods.
                    if (_t.Excecao != null)
                    {
                        if (_t.Excecao.CodigoExcecao == "A")
                            _cnstextExc = "Exceção a) do n.º 3 do art.º 6.º";
                        else if (_t.Excecao.CodigoExcecao == "B")
                            _cnstextExc = "Exceção b) do n.º 3 do art.º 6.º – reação adversa prévia";
                        else if (_t.Excecao.CodigoExcecao == "C")
                            _cnstextExc = "Exceção c) do n.º 3 do art.º 6.º – continuidade de tratamento superior a 28 dias";
                    }
                    // TextoArtigo: diplomas joined with "; ", then the exception text.
                    if (_t.Diplomas != null && _t.Diplomas.Count() > 0)
                    {
                        foreach (servRCPServicosPEMUtils.Diploma _rt in _t.Diplomas)
                        {
                            _rstm[20] = _rstm[20] + _rt.Diploma1 + "; ";
                        }
                        _rstm[20] = _rstm[20] + _cnstextExc;
                    }
                    else
                    {
                        _rstm[20] = _cnstextExc;
                    }

                    // Price sentence chosen by the same order of checks as in the other methods.
                    if (extraMedInf[cntExtraInf].PrecoFinal != null && extraMedInf[cntExtraInf].isDci)
                        _rstm[21] = "Esta prescrição custa-lhe, no máximo, € " + extraMedInf[cntExtraInf].PrecoFinal + ", a não ser que opte por um medicamento mais caro.";
                    else if (extraMedInf[cntExtraInf].PrecoFinal != null && !extraMedInf[cntExtraInf].isDci && _t.Excecao != null && _t.Excecao.CodigoExcecao == "C")
                        _rstm[21] = "Este medicamento custa-lhe, no máximo, € " + extraMedInf[cntExtraInf].PrecoFinal + ", podendo optar por um mais barato.";
                    else if (extraMedInf[cntExtraInf].PrecoFinal != null)
                        _rstm[21] = "Este medicamento custa-lhe, no máximo, € " + extraMedInf[cntExtraInf].PrecoFinal;
                    else
                        _rstm[21] = "";
                    // The description includes the bracketed name only for lines without isDci.
                    if (extraMedInf[cntExtraInf].isDci)
                        _rstm[22] = extraMedInf[cntExtraInf].SubstanciaAtiva + ", " + extraMedInf[cntExtraInf].Dosagem + ", " + extraMedInf[cntExtraInf].FormaFarmaceutica + ", " + extraMedInf[cntExtraInf].Embalagem;
                    else
                        _rstm[22] = extraMedInf[cntExtraInf].SubstanciaAtiva + ", [" + extraMedInf[cntExtraInf].NomeMedicamento + "], " + extraMedInf[cntExtraInf].Dosagem + ", " + extraMedInf[cntExtraInf].FormaFarmaceutica + ", " + extraMedInf[cntExtraInf].Embalagem;
                    // The barcode column mirrors the code in column 1.
                    if (extraMedInf[cntExtraInf].isDci)
                        _rstm[23] = _t.Medicamento.CN_PEM;
                    else
                        _rstm[23] = _t.Medicamento.NumRegisto;

                    dtMedicamento.Rows.Add(_rstm);
                    cntExtraInf++;
                }
                //Para completar a nova vista de Medicamentos com o número necessário possível na posição 4 da prescrição
                for (int x = request.Corpo.Receitas[0].ListaLinhasReceita.Count(); x < 4; x++)
                {
                    // Pads the medicine table to four rows, numbered from the request's line count
                    // plus one, with every column given a neutral value.
                    MemoryStream _strmQRCode = new MemoryStream();
                    DataRow _rstm = dtMedicamento.NewRow();
                    _rstm[0] = x + 1;
                    _rstm[1] = 0;
                    _rstm[2] = 0;
                    _rstm[3] = "";
                    _rstm[4] = "";
                    _rstm[5] = "";
                    _rstm[6] = "";
                    _rstm[7] = "";
                    _rstm[8] = "";
                    _rstm[9] = 0;
                    _rstm[10] = "";
                    _rstm[11] = "";
                    _rstm[12] = "";
                    _rstm[13] = DateTime.Now;
                    _rstm[14] = "";
                    _rstm[15] = "";
                    _rstm[16] = "";
                    _rstm[17] = "";
                    _rstm[18] = "";
                    _rstm[19] = _strmQRCode.ToArray();
                    _rstm[20] = "";
                    _rstm[21] = "";
                    _rstm[22] = "";
                    _rstm[23] = 0;
                    dtMedicamento.Rows.Add(_rstm);
                }
                #endregion
                // Same fixed table order as in the other methods.
                DataSet ds = new DataSet();
                ds.Tables.Add(dtPrescricao);
                ds.Tables.Add(dtUtente);
                ds.Tables.Add(dtSubsistemaResp);
                ds.Tables.Add(dtRegComp);
                ds.Tables.Add(dtProf);
                ds.Tables.Add(dtLocalPresc);
                ds.Tables.Add(dtMedicamento);
                return ds;
            }
            catch (Exception ex)
            {
                // Same error wrapping with the stage marker as in the other methods.
                throw new ArgumentException("Report Error " + strCache, ex);
            }
        }

        /// <summary>
        /// Builds the seven tables from an RSP request alone, with no registration response. Number
        /// and access-code columns are empty, the date comes from the request header, and no QR
        /// data is written. Renewability from extraMedInf[0] gives 6 months rather than 12.
        /// NumeroSNS is parsed without throwing, the Portuguese posology is always the full
        /// sentence, and the medicine rows are not padded.
        /// </summary>
        public static DataSet DataSetTimbrada(servRSPServicosPEMUtils.RegistoPrescricaoMedicamentosProcessRequestType request, List<ExtraMedInf> extraMedInf, ExtraReportInf extraReportInf)
        {
            string strCache = "0";
            try
            {
                DataTable dtPrescricao = new DataTable("Prescricao");

                dtPrescricao.Columns.Add("NumeroReceita", typeof(string));
                dtPrescricao.Columns.Add("NumeroReceitaLocal", typeof(string));
                dtPrescricao.Columns.Add("CodigoAcessoDispensa", typeof(string));
                dtPrescricao.Columns.Add("CodigoOpcao", typeof(string));
                dtPrescricao.Columns.Add("TipoReceita", typeof(string));
                dtPrescricao.Columns.Add("Email", typeof(string));
                dtPrescricao.Columns.Add("Contacto", typeof(string));
                dtPrescricao.Columns.Add("MetodoNotificacao", typeof(string));
                dtPrescricao.Columns.Add("Data", typeof(DateTime));
                dtPrescricao.Columns.Add("ValidadeTipo", typeof(string));
                dtPrescricao.Columns.Add("Validade", typeof(long));

                DataRow _ravi = dtPrescricao.NewRow();

                // With no response, the prescription number, local number and both access codes
                // are empty strings.
                _ravi[0] = string.Empty;
                _ravi[1] = string.Empty;
                _ravi[2] = string.Empty;
                _ravi[3] = string.Empty;
                _ravi[4] = "RN";
                _ravi[5] = "";
                _ravi[6] = "";
                _ravi[7] = "N";
                // The date comes from the request header's Data field instead of a registration
                // date.
                _ravi[8] = request.Corpo.Receitas.Receita.CabecalhoReceita.Data;
                // Renewable gives "meses"/"6"; otherwise "dias"/"30".
                if (!extraMedInf[0].isRenovavelRCP)
                {
                    _ravi[9] = "dias";
                    _ravi[10] = "30";
                }
                else if (extraMedInf[0].isRenovavelRCP)
                {
                    _ravi[9] = "meses";
                    _ravi[10] = "6";
                }

                dtPrescricao.Rows.Add(_ravi);

                strCache = "1";

                #region Detecção DataTable RSP Utente
                // Fifteen-column patient table, the same as in the RCP-based methods.
                DataTable dtUtente = new DataTable("Utente");

                dtUtente.Columns.Add("NomeUtente", typeof(string));
                dtUtente.Columns.Add("NumeroSNS", typeof(decimal));
                dtUtente.Columns.Add("NIF", typeof(decimal));
                dtUtente.Columns.Add("NumeroISS", typeof(decimal));
                dtUtente.Columns.Add("DataNascimento", typeof(DateTime));
                dtUtente.Columns.Add("Sexo", typeof(string));
                dtUtente.Columns.Add("PaisNaturalidade", typeof(string));
                dtUtente.Columns.Add("Contacto", typeof(string));
                dtUtente.Columns.Add("NumeroEpisodio", typeof(string));
                dtUtente.Columns.Add("ModuloEpisodio", typeof(string));
                dtUtente.Columns.Add("OutraIndicacao", typeof(string));
                dtUtente.Columns.Add("Convencao", typeof(string));
                dtUtente.Columns.Add("NBenef", typeof(string));
                dtUtente.Columns.Add("TipoUtente", typeof(string));
                dtUtente.Columns.Add("CodigoBarrasUtente", typeof(string));

                DataRow _rast = dtUtente.NewRow();
                string _raut = extraReportInf.NomeCompleto;
                // TryParse leaves 0 on failure, so an empty, null or non-numeric SNS number prints
                // as 0 instead of throwing. It uses NumberStyles.Number and the current culture,
                // so "123456789" gives 123456789m.
                decimal _rnsns = 0;
                decimal.TryParse(extraReportInf.NumeroSNS, out _rnsns);
                _rast[0] = _raut.ToUpper();
                _rast[1] = _rnsns;
                _rast[2] = 0;
                _rast[3] = 0;
                _rast[4] = extraReportInf.DataNascimento;
                _rast[5] = extraReportInf.Sexo;
                _rast[6] = extraReportInf.PaisNacionalidade;
                // Contact, episode, module, other indication, convention and beneficiary number
                // are all blank in this report.
                _rast[7] = "";
                _rast[8] = "";
                _rast[9] = "";
                _rast[10] = "";
                _rast[11] = "";
                _rast[12] = "";
                // TipoRegime is copied unless it is exactly the empty string.
                if (extraReportInf.TipoRegime != "")
                    _rast[13] = extraReportInf.TipoRegime;
                else
                    _rast[13] = "";
                _rast[14] = "";
                dtUtente.Rows.Add(_rast);

                #endregion

                strCache = "2";

                #region Detecção DataTable RSP Subsistema Responsavel

                DataTable dtSubsistemaResp = new DataTable("SubsistemaResponsavel");
                dtSubsistemaResp.Columns.Add("Codigo", typeof(string));
                dtSubsistemaResp.Columns.Add("DominioEntidade", typeof(string));
                dtSubsistemaResp.Columns.Add("PaisEntidade", typeof(string));
                dtSubsistemaResp.Columns.Add("DataEmissao", typeof(DateTime));
                dtSubsistemaResp.Columns.Add("DataValidade", typeof(DateTime));
                dtSubsistemaResp.Columns.Add("DataInicio", typeof(DateTime));

                DataRow _rasr = dtSubsistemaResp.NewRow();

                // The entity code comes from the request's single Receita header; the country is
                // empty and the dates are the DateTime minimum value.
                _rasr[0] = request.Corpo.Receitas.Receita.CabecalhoReceita.SubsistemaResponsavel.Entidade.Codigo;
                _rasr[1] = "EFRPT";
                _rasr[2] = "";
                _rasr[3] = new DateTime(001, 1, 1);
                _rasr[4] = new DateTime(001, 1, 1);
                _rasr[5] = new DateTime(001, 1, 1);

                dtSubsistemaResp.Rows.Add(_rasr);

                #endregion

                strCache = "3";

                #region Detecção DataTable RSP Regime Comparticipação

                DataTable dtRegComp = new DataTable("RegimeComparticipacao");
                dtRegComp.Columns.Add("Codigo", typeof(string));
                dtRegComp.Columns.Add("Tipo", typeof(string));

                DataRow _rstreg = dtRegComp.NewRow();

                _rstreg[0] = "";
                _rstreg[1] = "";

                dtRegComp.Rows.Add(_rstreg);

                #endregion

                strCache = "4";

                #region Detecção DataTable RSP Profissional e LocalPrescrição

                DataTable dtProf = new DataTable("Profissional");
                dtProf.Columns.Add("NumCedula", typeof(string));
                dtProf.Columns.Add("Ordem", typeof(string));
                dtProf.Columns.Add("Nome", typeof(string));
                dtProf.Columns.Add("Contacto", typeof(string));
                dtProf.Columns.Add("Codigo", typeof(string));
                dtProf.Columns.Add("Descricao", typeof(string));

                DataRow _rstp = dtProf.NewRow();
                // Same Cert and Ordem rule as in the RCP-based methods; a null Cert throws at
                // stage 4.
                _rstp[0] = extraReportInf.Cert;
                if (extraReportInf.Cert.StartsWith("M"))
                    _rstp[1] = "05";
                _rstp[2] = extraReportInf.NameMed.ToUpper();
                // The professional contact comes from extraReportInf.ContactoMed; specialty code
                // and description are empty.
                _rstp[3] = extraReportInf.ContactoMed;
                _rstp[4] = "";
                _rstp[5] = "";
                dtProf.Rows.Add(_rstp);

                #endregion

                strCache = "5";

                #region Detecção DataTable RSP LocalPrescricao
                DataTable dtLocalPresc = new DataTable("LocalPrescricao");
                dtLocalPresc.Columns.Add("Codigo", typeof(string));
                dtLocalPresc.Columns.Add("Designacao", typeof(string));
                dtLocalPresc.Columns.Add("Nome", typeof(string));
                dtLocalPresc.Columns.Add("DominioEntidade", typeof(string));
                dtLocalPresc.Columns.Add("PaisEntidade", typeof(string));
                dtLocalPresc.Columns.Add("Morada", typeof(string));
                dtLocalPresc.Columns.Add("CodPostal", typeof(string));
                dtLocalPresc.Columns.Add("Region", typeof(string));
                dtLocalPresc.Columns.Add("City", typeof(string));
                dtLocalPresc.Columns.Add("Pais", typeof(string));
                dtLocalPresc.Columns.Add("TelefoneLocal", typeof(string));
                dtLocalPresc.Columns.Add("EmailLocal", typeof(string));

                DataRow _rstlp = dtLocalPresc.NewRow();
                _rstlp[0] = "U" + extraReportInf.LocalPrescCodigo;
                // Designation and name are set only when a clinic name exists, leaving DBNull
                // otherwise.
                string _rLp = extraReportInf.ClinicName;
                if (!string.IsNullOrEmpty(extraReportInf.ClinicName))
                {
                    // The clinic name is copied as given, not upper-cased as in the other three
                    // methods.
                    _rstlp[1] = _rLp;
                    _rstlp[2] = _rLp;
                }
                _rstlp[3] = "";
                _rstlp[4] = "";
                _rstlp[5] = "";
                _rstlp[6] = "";
                _rstlp[7] = "";
                _rstlp[8] = "";
                _rstlp[9] = "";
                // Phone and email come from extraReportInf, as in DataSetRSP.
                _rstlp[10] = extraReportInf.ContactoMed;
                _rstlp[11] = extraReportInf.ClinicEmail;

                dtLocalPresc.Rows.Add(_rstlp);
                #endregion

                strCache = "6";

                #region Detecção DataTable RSP Medicamento

                DataTable dtMedicamento = new DataTable("Medicamento");
                dtMedicamento.Columns.Add("NumeroLinha", typeof(decimal));
                dtMedicamento.Columns.Add("CN_PEM", typeof(decimal));
                dtMedicamento.Columns.Add("TipoCamaraExpansora", typeof(decimal));
                dtMedicamento.Columns.Add("DCI", typeof(string));
                dtMedicamento.Columns.Add("NomeComercial", typeof(string));
                dtMedicamento.Columns.Add("SubstanciaActiva", typeof(string));
                dtMedicamento.Columns.Add("FormaFarmaceutica", typeof(string));
                dtMedicamento.Columns.Add("Embalagem", typeof(string));
                dtMedicamento.Columns.Add("Dosagem", typeof(string));
                dtMedicamento.Columns.Add("Quantidade", typeof(decimal));
                dtMedicamento.Columns.Add("QuantidadeExtenso", typeof(string));
                dtMedicamento.Columns.Add("LinhaRenovavel", typeof(string));
                dtMedicamento.Columns.Add("TipoLinhaMedicamento", typeof(string));
                dtMedicamento.Columns.Add("Validade", typeof(DateTime));
                dtMedicamento.Columns.Add("ValorMax", typeof(string));
                dtMedicamento.Columns.Add("DescricaoPosologia", typeof(string));
                dtMedicamento.Columns.Add("DuracaoProlongada", typeof(string));
                dtMedicamento.Columns.Add("Valor", typeof(string));
                dtMedicamento.Columns.Add("Unidade", typeof(string));
                dtMedicamento.Columns.Add("QRCode", typeof(byte[]));
                dtMedicamento.Columns.Add("TextoArtigo", typeof(string));
                dtMedicamento.Columns.Add("TextoPreco", typeof(string));
                dtMedicamento.Columns.Add("DecricaoMedicamento", typeof(string));
                dtMedicamento.Columns.Add("MedicamentoCodigoBarras", typeof(decimal));

                // Aligns extraMedInf with the request's ListaLinhasReceita; no response lines are
                // read.
                int cntExtraInf = 0;

                foreach (servRSPServicosPEMUtils.LinhaReceitaType _t in request.Corpo.Receitas.Receita.ListaLinhasReceita)
                {
                    string _cnstextExc = "";

                    #region Detalhe QRCode

                    MemoryStream _strmQRCode = new MemoryStream();

                    #endregion

                    // One row per request line, with no padding afterwards, so the table holds
                    // exactly as many rows as the request has lines.
                    DataRow _rstm = dtMedicamento.NewRow();
                    _rstm[0] = _t.NumeroLinha;

                    // CN_PEM for isDci lines and NumRegisto otherwise, converted to decimal.
                    if (extraMedInf[cntExtraInf].isDci)
                        _rstm[1] = _t.Medicamento.CN_PEM;
                    else
                        _rstm[1] = _t.Medicamento.NumRegisto;

                    _rstm[2] = 0;
                    _rstm[3] = "";
                    _rstm[4] = "med";
                    _rstm[5] = "med2";
                    _rstm[6] = "med3";
                    _rstm[7] = "med4";
                    _rstm[8] = "med5";
                    _rstm[9] = _t.Quantidade;
                    // Quantities 1 to 4 are written in words; other quantities leave DBNull.
                    if (_t.Quantidade == 1)
                        _rstm[10] = "uma";
                    else if (_t.Quantidade == 2)
                        _rstm[10] = "duas";
                    else if (_t.Quantidade == 3)
                        _rstm[10] = "três";
                    else if (_t.Quantidade == 4)
                        _rstm[10] = "quatro";
                    // LinhaRenovavel is always "N" here, even though renewability still sets the
                    // header validity.
                    _rstm[11] = "N";
                    _rstm[12] = _t.TipoLinhaMedicamento;
                    // Line validity is the build time.
                    _rstm[13] = DateTime.Now;
                    _rstm[14] = "preco";
                    string _rPosDosage = "";
                    string _rPosFreq = "";
                    string _rPosDuracao = "";
                    string _rPosUndDuracao = "";
                    string _rPosUndDosagem = "";
                    string _rPosInstrucoes = "";

                    // Only the first posology and first intake are read, as in the other methods.
                    if (_t.ListaPosologias.Posologia[0].Tomas[0].Quantidade != null)
                    {
                        _rPosDosage = _t.ListaPosologias.Posologia[0].Tomas[0].Quantidade.Valor;
                        _rPosUndDosagem = extraMedInf[cntExtraInf].QuantidadeUnidadeDescriçãoPT;
                    }
                    if (_t.ListaPosologias.Posologia[0].Tomas[0].Frequencia != null)
                    {
                        _rPosFreq = extraMedInf[cntExtraInf].FrequenciaValorDescricaoPT;
                    }
                    if (_t.ListaPosologias.Posologia[0].Duracao != null)
                    {
                        _rPosDuracao = _t.ListaPosologias.Posologia[0].Duracao.Valor;
                        _rPosUndDuracao = extraMedInf[cntExtraInf].DuracaoUnidadeDescricaoPT;
                    }
                    if (_t.ListaPosologias.Instrucoes != null)
                    {
                        _rPosInstrucoes = _t.ListaPosologias.Instrucoes;
                    }

                    // The Portuguese sentence always takes its full form; isPresRapidaFarmacia is
                    // not consulted in this method.
                    _rstm[15] = _rPosDosage + " " + _rPosUndDosagem + ", " + _rPosFreq + ", durante " + _rPosDuracao + " " + _rPosUndDuracao + "." + _rPosInstrucoes + ".";

                    // The English line is appended under posologiaEN, swapping in EN units and
                    // frequency where the Portuguese ones were filled.
                    if (extraReportInf.posologiaEN)
                    {
                        if (!string.IsNullOrEmpty(_rPosUndDosagem))
                            _rPosUndDosagem = extraMedInf[cntExtraInf].QuantidadeUnidadeDescriçãoEN;

                        if (!string.IsNullOrEmpty(_rPosFreq))
                            _rPosFreq = extraMedInf[cntExtraInf].FrequenciaValorDescricaoEN;

                        if (!string.IsNullOrEmpty(_rPosUndDuracao))
                            _rPosUndDuracao = extraMedInf[cntExtraInf].DuracaoUnidadeDescricaoEN;

                        _rstm[15] = _rstm[15].ToString() + "\r\n EN: " + _rPosDosage + " " + _rPosUndDosagem + ", " + _rPosFreq + ", for " + _rPosDuracao + " " + _rPosUndDuracao + "." + _rPosInstrucoes + ".";
                    }

                    // Exception codes "A", "B" and "C" map to the same fixed texts; anything else
                    // leaves the text empty.
                    if (_t.Excecao != null)
                    {
                        if (_t.Excecao.CodigoExcecao == "A")
                            _cnstextExc = "Exceção a) do n.º 3 do art.º 6.º";
                        else if (_t.Excecao.CodigoExcecao == "B")
                            _cnstextExc = "Exceção b) do n.º 3 do art.º 6.º – reação adversa prévia";
                        else if (_t.Excecao.CodigoExcecao == "C")
                            _cnstextExc = "Exceção c) do n.º 3 do art.º 6.º – continuidade de tratamento superior a 28 dias";
                    }
                    // Diplomas are joined with "; " and then followed by the exception text.
                    if (_t.Diplomas != null && _t.Diplomas.Count() > 0)
                    {
                        foreach (servRSPServicosPEMUtils.Diploma _rt in _t.Diplomas)
                        {
                            _rstm[20] = _rstm[20] + _rt.Diploma1 + "; ";
                        }
                        _rstm[20] = _rstm[20] + _cnstextExc;
                    }
                    else
                    {
                        _rstm[20] = _cnstextExc;
                    }

                    // Price sentence chosen by PrecoFinal, isDci and exception "C", in the same
                    // order as the other methods.
                    if (extraMedInf[cntExtraInf].PrecoFinal != null && extraMedInf[cntExtraInf].isDci)
                        _rstm[21] = "Esta prescrição custa-lhe, no máximo, € " + extraMedInf[cntExtraInf].PrecoFinal + ", a não ser que opte por um medicamento mais caro.";
                    else if (extraMedInf[cntExtraInf].PrecoFinal != null && !extraMedInf[cntExtraInf].isDci && _t.Excecao != null && _t.Excecao.CodigoExcecao == "C")
                        _rstm[21] = "Este medicamento custa-lhe, no máximo, € " + extraMedInf[cntExtraInf].PrecoFinal + ", podendo optar por um mais barato.";
                    else if (extraMedInf[cntExtraInf].PrecoFinal != null)
                        _rstm[21] = "Este medicamento custa-lhe, no máximo, € " + extraMedInf[cntExtraInf].PrecoFinal;
                    else
                        _rstm[21] = "";
                    if (extraMedInf[cntExtraInf].isDci)
                        _rstm[22] = extraMedInf[cntExtraInf].SubstanciaAtiva + ", " + extraMedInf[cntExtraInf].Dosagem + ", " + extraMedInf[cntExtraInf].FormaFarmaceutica + ", " + extraMedInf[cntExtraInf].Embalagem;
                    else
                        _rstm[22] = extraMedInf[cntExtraInf].SubstanciaAtiva + ", [" + extraMedInf[cntExtraInf].NomeMedicamento + "], " + extraMedInf[cntExtraInf].Dosagem + ", " + extraMedInf[cntExtraInf].FormaFarmaceutica + ", " + extraMedInf[cntExtraInf].Embalagem;
                    // MedicamentoCodigoBarras repeats the code used in column 1.
                    if (extraMedInf[cntExtraInf].isDci)
                        _rstm[23] = _t.Medicamento.CN_PEM;
                    else
                        _rstm[23] = _t.Medicamento.NumRegisto;

                    // Column 19 is not assigned in this method, so QRCode is DBNull on every row,
                    // as are columns 16 to 18.
                    dtMedicamento.Rows.Add(_rstm);
                    cntExtraInf++;
                }

                #endregion

                // Same fixed table order, so report code reading tables by position works with
                // this result too.
                DataSet ds = new DataSet();
                ds.Tables.Add(dtPrescricao);
                ds.Tables.Add(dtUtente);
                ds.Tables.Add(dtSubsistemaResp);
                ds.Tables.Add(dtRegComp);
                ds.Tables.Add(dtProf);
                ds.Tables.Add(dtLocalPresc);
                ds.Tables.Add(dtMedicamento);
                return ds;
            }
            catch (Exception ex)
            {
                // Wraps any failure as an ArgumentException carrying the stage marker, keeping the
                // original exception as InnerException.
                throw new ArgumentException("Report Error " + strCache, ex);
            }
        }
    }
}
