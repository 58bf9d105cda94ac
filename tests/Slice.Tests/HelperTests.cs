/*
 * Unit tests for Slice's standalone helpers: tax-number checks, certification text from a document
 * hash, amounts in Portuguese words, rounding and number formatting, and DataSet compression. They
 * also cover cleanup settings parsing, settings lookups from a file and from tables, and barcode
 * images. Each helper is called directly, with no service running. Two tests change process-wide
 * state, the thread culture and PartilhaDados.DirectoriaMelnolia, and restore it in finally so
 * later tests see the old value.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using Slice;
using Slice.BelneMex;
using Xunit;

public class HelperTests
{
    [Fact]
    public void NifChecksTheCheckDigitAndTheLength()
    {
        // Under the usual NIF rule, the first eight digits are weighted 9 down to 2, and the check
        // digit is 11 minus the remainder mod 11, or 0 when the remainder is 0 or 1. Here
        // 123456789 sums to 156, remainder 2, so the check digit is 9.
        Assert.True(NumeroIdentificacaoFiscal.IsValidNIF("123456789"));
        Assert.True(NumeroIdentificacaoFiscal.IsValidNIF("100000010")); // remainder 0 gives check digit 0
        // Same prefix, so the check digit should be 9, not 8.
        Assert.False(NumeroIdentificacaoFiscal.IsValidNIF("123456788"));
        // Eight digits fail on length alone.
        Assert.False(NumeroIdentificacaoFiscal.IsValidNIF("12345678"));
        // The sum is 174, remainder 9, so the expected check digit is 2 and the final 9 fails.
        Assert.False(NumeroIdentificacaoFiscal.IsValidNIF("323456789"));
    }

    [Fact]
    public void CertificationTextTakesFourHashCharactersAndNoneForTheDevelopmentCertificate()
    {
        // Characters 1, 11, 21 and 31 of this hash are N, 2, e and w, which gives the N2ew prefix.
        // With certificate 9999 the whole text is empty.
        string hash = "N+yauVaNgo2f0SSx5x9FetvdlhASCZwLqj3G21xdpEPel4lw9Pklq+ew1q4cMwLvpIWQ";
        Assert.Equal("N2ew-Processado por programa certificado nº1234/AT", CertificacaoContabilidade.ObtemTextoCertificacaoParaDocumento(hash, "1234"));
        Assert.Equal("", CertificacaoContabilidade.ObtemTextoCertificacaoParaDocumento(hash, "9999"));
        // A five-character hash has no 31st character, and the failure comes back as an Exception
        // whose message names the method.
        Assert.StartsWith("Erro em ObtemTextoCertificacaoParaDocumento",
            Assert.Throws<Exception>(() => CertificacaoContabilidade.ObtemTextoCertificacaoParaDocumento("curta", "1234")).Message);
    }

    [Fact]
    public void AmountsInWordsUseTheCountrysCurrency()
    {
        // An empty country name gets euros and cêntimos. Cabo Verde and Mocambique switch to
        // escudos/centavos and meticais, with singular forms for one.
        Assert.Equal("mil duzentos e trinta e quatro euros e cinquenta e seis cêntimos", Extenso.CalculaExtensoDeValor(1234.56, ""));
        Assert.Equal("um escudo e um centavo", Extenso.CalculaExtensoDeValor(1.01, "Cabo Verde"));
        Assert.Equal("dois milhões e quinhentos meticais", Extenso.CalculaExtensoDeValor(2000500, "Mocambique"));
        // An amount that falls below a cent is spelt as zero of each unit, while 2000500 above
        // simply drops its zero cents.
        Assert.Equal("zero euros e zero cêntimos", Extenso.CalculaExtensoDeValor(0.001, "Portugal"));
    }

    [Fact]
    public void NumbersInWordsJoinTheirGroups()
    {
        // Zero parts are dropped: 100 has no cents and 0.2 has no euros, while 1005 joins the
        // thousands and the units with e.
        Assert.Equal("cem euros", Extenso.CalculaExtensoDeValorEmEuros(100));
        Assert.Equal("mil e cinco euros", Extenso.CalculaExtensoDeValorEmEuros(1005));
        Assert.Equal("cento e onze euros e noventa e nove cêntimos", Extenso.CalculaExtensoDeValorEmEuros(111.99));
        Assert.Equal("vinte cêntimos", Extenso.CalculaExtensoDeValorEmEuros(0.2));
    }

    [Fact]
    public void RoundingAndNumberTextFollowThePortugueseFormat()
    {
        // 2.345 is stored as a double just under 2.345, yet it rounds up to 2.35, and −2.345 goes
        // to −2.35, away from zero.
        Assert.Equal(2.35, Calculos.Arredondamento(2.345, 2));
        Assert.Equal(-2.35, Calculos.Arredondamento(-2.345, 2));
        // 0.1445 gives 0.15, not 0.14. The result matches rounding one digit at a time from the
        // right: 0.1445 → 0.145 → 0.15.
        Assert.Equal(0.15, Calculos.Arredondamento(0.1445, 2));
        Assert.Equal(2.34, Calculos.Arredondamento(2.343, 2));
        // A whole number comes back unchanged.
        Assert.Equal(7, Calculos.Arredondamento(7, 2));
        // The culture is swapped to show that rounding doesn't depend on the decimal separator. It
        // is restored in finally so later code on this thread doesn't run under en-US.
        var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US"); // a period separates the decimals
        try { Assert.Equal(2.34, Calculos.Arredondamento(2.343, 2)); }
        finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        // Formatting uses a comma: "3" gains two decimals, and "12,5" is left-padded with spaces
        // until its integer part is 4 characters wide.
        Assert.Equal("3,00", Calculos.ColocaCasasDecimais("3", 2));
        Assert.Equal("  12,5", Calculos.ColocaCasasInteiras("12,5", 4));
        // The flag decides whether a minus sign is accepted. A period or a second comma makes the
        // text not a number.
        Assert.True(Numero.isNumero("-12,5", true));
        Assert.False(Numero.isNumero("-12,5", false));
        Assert.False(Numero.isNumero("1.5", true));
        Assert.False(Numero.isNumero("1,2,3", true));
    }

    [Fact]
    public void DataSetSurvivesCompressionWithItsTypes()
    {
        var ds = new DataSet("DADOS");
        DataTable t = ds.Tables.Add("ANALISES");
        t.Columns.Add("ID", typeof(int));
        t.Columns.Add("DATA", typeof(DateTime));
        t.Rows.Add(7, new DateTime(2026, 12, 1, 10, 30, 0));

        // After the round trip through the byte array, column types survive (int, not string) and
        // rows come back Unchanged.
        DataSet copia = CompressaoDataSets.DescomprimeByteArrayParaDataSet(CompressaoDataSets.ComprimeDataSetParaByteArray(ds));

        DataRow row = copia.Tables["ANALISES"].Rows[0];
        Assert.Equal(7, row["ID"]);
        Assert.Equal(new DateTime(2026, 12, 1, 10, 30, 0), row["DATA"]);
        Assert.Equal(DataRowState.Unchanged, row.RowState);
    }

    [Fact]
    public void CleanupSettingsParseTheirParameters()
    {
        var dados = new DadosMelnoliaClean();
        // AddValues returns true for a known parameter name and false for an unknown one such as
        // HORA. Each BD_ name here adds one entry to ConfigTableList, in call order.
        Assert.True(dados.AddValues(DadosMelnoliaClean.ParametroHoraLimpar, "22:30:00"));
        Assert.True(dados.AddValues(DadosMelnoliaClean.ParametroPeriodo, "3"));
        // ConfigTable.ToString output is fed back in, so its text form must round-trip TableName,
        // NumeroDiasManter, NumeroMaximoRegistoApagar (read back as long), Backup and PathBackup.
        Assert.True(dados.AddValues("BD_TRACE", new ConfigTable("TRACE", 7, 100, true, "/backups").ToString()));
        // A table name and one number give an entry that reports Configurada false.
        Assert.True(dados.AddValues("BD_APARELHO_RECEBER", "APARELHO_RECEBER;30"));
        Assert.False(dados.AddValues("HORA", "10:00:00"));

        Assert.Equal("22:30:00", dados.HoraLimpar);
        Assert.Equal(3, dados.Periodo);
        var trace = (ConfigTable)dados.ConfigTableList[0];
        Assert.True(trace.Configurada);
        Assert.Equal(new object[] { "TRACE", 7, 100L, true, "/backups" },
            new object[] { trace.TableName, trace.NumeroDiasManter, trace.NumeroMaximoRegistoApagar, trace.Backup, trace.PathBackup });
        Assert.False(((ConfigTable)dados.ConfigTableList[1]).Configurada);
        // A non-numeric period throws FormatException instead of returning false.
        Assert.Throws<FormatException>(() => dados.AddValues(DadosMelnoliaClean.ParametroPeriodo, "sete"));
    }

    [Fact]
    public void LocalDefinitionsComeFromSetupLocalXml()
    {
        string antes = PartilhaDados.DirectoriaMelnolia;
        try
        {
            // Points the static folder at the Melnolia copy beside the test binaries, with a
            // trailing separator as in every assignment in these tests.
            PartilhaDados.DirectoriaMelnolia = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Melnolia") + Path.DirectorySeparatorChar;
            var definicoes = new DefinicoesLocais();
            Assert.Equal("Recepcao 1", definicoes.LerDefinicao("GERAL", "POSTO"));
            Assert.Equal("Etiquetas", definicoes.LerDefinicao("IMPRESSORAS", "NOME"));
            // A missing key reads as an empty string unless a default is passed.
            Assert.Equal("", definicoes.LerDefinicao("GERAL", "MOEDA"));
            Assert.Equal("EUR", definicoes.LerDefinicao("GERAL", "MOEDA", "EUR"));
            // IMPRESSORAS holds two rows, and an absent section gives null, not an empty table.
            Assert.Equal(2, definicoes.LerTabela("IMPRESSORAS", true).Rows.Count);
            Assert.Null(definicoes.LerTabela("BALANCAS", false));

            // A fresh empty temp folder has no settings file, so the default comes back instead of
            // Recepcao 1.
            PartilhaDados.DirectoriaMelnolia = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName + Path.DirectorySeparatorChar;
            Assert.Equal("EUR", new DefinicoesLocais().LerDefinicao("GERAL", "POSTO", "EUR"));
        }
        finally
        {
            // The folder is static, so it is restored for the tests that run after this one.
            PartilhaDados.DirectoriaMelnolia = antes;
        }
    }

    [Fact]
    public void SetupAndUserAccessLookupsFallBackToTheDefault()
    {
        var setup = new DataTable();
        setup.Columns.Add("EDS_PARAMETRO");
        setup.Columns.Add("EDS_VALOR");
        setup.Rows.Add("NUM_COPIAS", "3");
        setup.Rows.Add("TAXA_IVA", "23,5");
        setup.Rows.Add("USA_SMS", "True");
        // Parameter/value rows: "23,5" parses as 23.5 with a comma, and "True" parses as a
        // boolean.
        var geral = new SetupGeralHelper(setup);
        Assert.Equal(3, geral.ObtemValorInt32("NUM_COPIAS", 1));
        Assert.Equal(23.5m, geral.ObtemValorDecimal("TAXA_IVA", 0));
        Assert.True(geral.ObtemValorBoolean("USA_SMS", false));
        // An absent parameter gives the default. A value that doesn't fit the type, such as 23,5
        // as Int32, throws instead, as does a helper built on a null table.
        Assert.Equal(9L, geral.ObtemValorInt64("NAO_HA", 9));
        Assert.Throws<Exception>(() => geral.ObtemValorInt32("TAXA_IVA", 0));
        Assert.Throws<Exception>(() => new SetupGeralHelper(null).ObtemValorString("NUM_COPIAS", ""));

        var acessos = new DataTable();
        acessos.Columns.Add("UTL_LOGIN");
        acessos.Columns.Add("UTL_PARAMETRO");
        acessos.Columns.Add("UTL_VALOR");
        // The value for ana carries a trailing space that the lookup removes.
        acessos.Rows.Add("ana", "POSTO", "Recepcao ");
        acessos.Rows.Add("rui", "POSTO", "Laboratorio");
        var utilizadores = new UtilizadoresAcessosHelper(acessos);
        Assert.Equal("Laboratorio", utilizadores.ObtemValorString("rui", "POSTO", ""));
        // Without a login, the expected value is ana's trimmed one, from the first row for POSTO.
        Assert.Equal("Recepcao", utilizadores.ObtemValorString("POSTO", ""));
        // A missing parameter for an existing login gives the default.
        Assert.Equal("-", utilizadores.ObtemValorString("rui", "IMPRESSORA", "-"));
    }

    [Fact]
    public void BarcodeImageHoldsTheTextInTheChosenSymbology()
    {
        // Each symbology renders "TUBO 42" at exactly 400×60 with its first bar on the left edge,
        // and ZXing reads the same text and format back.
        foreach (var tipo in new[] { "CODE128", "CODE39" })
            using (var imagem = (Bitmap)CodBarras.ObtemImagem(CodBarras.GetWhatCodeBar(tipo), "TUBO 42", 400, 60))
            {
                Assert.Equal(new Size(400, 60), imagem.Size);
                Assert.Equal(Color.Black.ToArgb(), imagem.GetPixel(0, 30).ToArgb()); // left-aligned
                // PureBarcode tells ZXing that the image holds only the barcode.
                var lido = new ZXing.BarcodeReader { Options = { PureBarcode = true } }.Decode(imagem);
                Assert.Equal("TUBO 42", lido.Text);
                Assert.Equal(tipo == "CODE39" ? ZXing.BarcodeFormat.CODE_39 : ZXing.BarcodeFormat.CODE_128, lido.BarcodeFormat);
            }
        // EAN-13 encodes a fixed count of digits, so "123" can't be drawn. The failure is wrapped,
        // with the original kept as InnerException.
        var erro = Assert.Throws<Exception>(() => CodBarras.ObtemImagem(CodBarras.GetWhatCodeBar("EAN13"), "123", 100, 40));
        Assert.StartsWith("Erro em ObtemImagem", erro.Message);
        Assert.NotNull(erro.InnerException);
    }
}
