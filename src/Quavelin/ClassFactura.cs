/*
 * Builds a UBL 2.0 invoice, with a health-billing extension in the "mcd" namespace, and serializes
 * it to a path or to a memory stream. The caller fills one instance step by step: lots, billing
 * period, issuer, receiver, final service date and optional charges or discounts are each stored
 * in private fields. Only then does saveFile run, through saveInvoiceFile and createInvoiceFile,
 * to assemble the InvoiceType from those fields. addLotes folds every lot into nested XML types
 * and into running totals. It also keeps one TotaisLine per lot type, and each becomes an invoice
 * line. The tax total and the legal monetary total are rebuilt from the accumulated sums on every
 * save, so the add calls may come in any order before saving.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;


namespace Quavelin
{
    /// <summary>
    /// Holds the invoice under construction as mutable instance state. Each instance is meant for
    /// one invoice, because sums, allowance charges and invoice lines only grow and are never
    /// reset.
    /// </summary>
    public class ClassFactura
    {
        /// <summary>
        /// Converts the lots into the extension element and adds one invoice line per distinct lot
        /// type. Errors are returned, not thrown: an empty string means success. "[EXXML]" or
        /// "[EX]" plus a step number mean serialization of the extension failed, and "[A]" means an
        /// earlier failure. A second call replaces the extension but adds its totals to the class
        /// sums and appends further invoice lines.
        /// </summary>
        public string addLotes(List<Lote> lotes)
        {
            try
            {
                // The extension object is created before any lot is processed. createInvoiceFile
                // later treats it as present even if this method fails part way through.
                invoiceUBLExtension = new UBLExtensionType();
                invoiceUBLExtension.ExtensionVersionID = new ExtensionVersionIDType { Value = "ACSS:CCF:MCDTNormalizadosExtension:1.0" };

                List<LoteType> loteTypeList = new List<LoteType>();
                LoteType loteType = null;
                List<RequisicaoType> requisicaoList = null;
                RequisicaoType requisicaoType = null;
                List<PrestacaoType> prestacaoList = null;
                PrestacaoType prestacaoType = null;

                // Per-lot-type accumulators. Their order of first appearance decides the order and
                // numbering of the invoice lines added at the end.
                List<TotaisLine> totaisLineList = new List<TotaisLine>();

                foreach (Lote lote in lotes)
                {
                    TotaisLine totaisLine = null;

                    // Looks up the accumulator by lot type only. A lot whose type already has an
                    // accumulator therefore adds to it even when its convention area differs. For
                    // example, a type X lot in area A followed by a type X lot in area B gives one
                    // line named after area A with NumLotes 2.
                    foreach (var tLine in totaisLineList)
                        if (tLine.TipoLote == lote.CodigoTipo) totaisLine = tLine;
                    // The first lot of a type creates its accumulator, which keeps that lot's
                    // convention area for the invoice line name.
                    if (totaisLine == null)
                    {
                        totaisLine = new TotaisLine(lote.CodigoTipo, lote.CodigoConvencao);
                        totaisLineList.Add(totaisLine);
                    }

                    loteType = new LoteType();
                    // The sequential number goes into the XML as text.
                    loteType.Numero = lote.NumeroSequencial.ToString();
                    loteType.Tipo = lote.CodigoTipo;
                    loteType.AreaConvencao = lote.CodigoConvencao;
                    loteType.AreaConvencaoSpecified = true;

                    // Per-lot sums. They start at zero for each lot and feed the lot totals, the
                    // per-type accumulator and the class-wide sums.
                    decimal sumTotalPrestacoesLote = 0;
                    decimal sumTotalDomiciliosLote = 0;
                    decimal sumTotalTaxasModeradorasLote = 0;

                    requisicaoList = new List<RequisicaoType>();
                    foreach (Requisicao requisicao in lote.Requisicoes)
                    {
                        requisicaoType = new RequisicaoType();
                        requisicaoType.AreaConvencao = requisicao.AreaConvencao;
                        requisicaoType.NumeroRequisicao = requisicao.NumeroRequisicao;
                        requisicaoType.DataPrestacao = requisicao.DataPrestacao;
                        // Kilometres, locality and postcode are only written when a home-visit
                        // type is set. With the Indefinido default, these fields are omitted even
                        // if they were filled in.
                        if (requisicao.TipoDomicilio != TipoDomicilio.Indefinido)
                        {
                            // Starts at D3, and the switch below maps each of the three defined
                            // home-visit values to D1, D2 or D3 in enum order.
                            TipoDomicilioType td = TipoDomicilioType.D3;
                            switch (requisicao.TipoDomicilio)
                            {
                                case TipoDomicilio.Urbano_Lisboa_Porto:
                                    td = TipoDomicilioType.D1;
                                    break;
                                case TipoDomicilio.Urbano_Outras_Cidades:
                                    td = TipoDomicilioType.D2;
                                    break;
                                case TipoDomicilio.Não_Urbano:
                                    td = TipoDomicilioType.D3;
                                    break;
                            }
                            requisicaoType.TipoDomicilio = td;
                            requisicaoType.TipoDomicilioSpecified = true;
                            // Zero or negative kilometres leave NumeroKM unset, so the element is
                            // not emitted.
                            if (requisicao.NumeroKM > 0)
                            {
                                requisicaoType.NumeroKM = requisicao.NumeroKM.ToString();
                            }
                            // Null or empty locality and postcode are skipped, so the serializer
                            // leaves those elements out.
                            if (!string.IsNullOrEmpty(requisicao.Localidade)) requisicaoType.Localidade = requisicao.Localidade;
                            if (!string.IsNullOrEmpty(requisicao.CodPostal)) requisicaoType.CodPostal = requisicao.CodPostal;
                        }

                        // DateTime.MinValue is the "not set" marker from the Requisicao
                        // constructor. Only real dates set the Specified flag that makes the
                        // serializer emit the element.
                        if (requisicao.DataInicioFisioterapia != DateTime.MinValue)
                        {
                            requisicaoType.DataInicioFisioterapia = requisicao.DataInicioFisioterapia;
                            requisicaoType.DataInicioFisioterapiaSpecified = true;
                        }
                        if (requisicao.DataFimFisioterapia != DateTime.MinValue)
                        {
                            requisicaoType.DataFimFisioterapia = requisicao.DataFimFisioterapia;
                            requisicaoType.DataFimFisioterapiaSpecified = true;
                        }

                        // Per-request sums. They feed the request totals and are then added to the
                        // lot sums.
                        decimal sumTotalPrestacoesReq = 0;
                        decimal sumTotalTaxasModeradorasReq = 0;

                        // Each request gets a fresh list, so its Prestacao array holds only that
                        // request's lines.
                        prestacaoList = new List<PrestacaoType>();
                        foreach (Prestacao prestacao in requisicao.Prestacoes)
                        {
                            prestacaoType = new PrestacaoType();
                            prestacaoType.NumeroLinha = prestacao.NumeroLinha;
                            prestacaoType.NumeroLinhaSpecified = prestacao.NumeroLinhaSpecified;
                            prestacaoType.NumeroIdentificadorUnico = prestacao.NumeroIdentificadorUnico;
                            prestacaoType.CodigoExame = prestacao.CodigoExame;
                            prestacaoType.Denominacao = prestacao.Nomenclatura;
                            prestacaoType.Quantidade = prestacao.Quantidade;
                            // Amounts pass through getDecimal, which rounds them to two decimal
                            // places.
                            prestacaoType.TotalPrestacao = getDecimal(prestacao.TotalPrestacao);
                            prestacaoType.TotalTaxaModeradora = getDecimal(prestacao.TotalTaxaModeradora);
                            prestacaoType.TotalTaxaModeradoraSpecified = true;
                            // The clinician code is copied only for line numbers above 6, for
                            // requests in area G, or when a supplement indicator is present. A
                            // null indicator also passes this test, because only string.Empty
                            // counts as absent.
                            if ((prestacao.NumeroLinha > 6 || requisicao.AreaConvencao == AreaConvencaoType.G) || prestacao.IndicadorSuplemento != string.Empty)
                                prestacaoType.CodClinicoPrestador = prestacao.CodClinicoPrestador;
                            // An empty indicator becomes null so the serializer omits the element
                            // instead of writing an empty one.
                            prestacaoType.IndicadorSuplemento = prestacao.IndicadorSuplemento == string.Empty ? null : prestacao.IndicadorSuplemento;

                            prestacaoList.Add(prestacaoType);
                            // The request's service total adds rounded line amounts. The
                            // moderating fees below add unrounded amounts and are rounded only at
                            // request level. For example, two lines of 1.004 each give services
                            // 1.00 + 1.00 = 2.00, but fees 1.004 + 1.004 = 2.008, rounded to 2.01.
                            sumTotalPrestacoesReq += getDecimal(prestacao.TotalPrestacao);

                            sumTotalTaxasModeradorasReq += prestacao.TotalTaxaModeradora;
                        }
                        requisicaoType.TotalPrestacoes = getDecimal(sumTotalPrestacoesReq);
                        // The home-visit total comes from the request itself, not from its lines,
                        // and is rounded on its own.
                        requisicaoType.TotalDomicilios = getDecimal(requisicao.TotalDomicilios);
                        requisicaoType.TotalDomiciliosSpecified = true;
                        requisicaoType.TotalTaxasModeradoras = getDecimal(sumTotalTaxasModeradorasReq);
                        requisicaoType.TotalTaxasModeradorasSpecified = true;
                        // ToArray copies the list into the array the serializer reads. The list
                        // variable is reassigned for the next request.
                        requisicaoType.Prestacao = prestacaoList.ToArray();
                        
                        requisicaoList.Add(requisicaoType);

                        // Lot sums add the request sums. For services and fees these were already
                        // built from each request's own additions, so rounding of the request
                        // totals written above does not feed back into them.
                        sumTotalPrestacoesLote += sumTotalPrestacoesReq;
                        sumTotalDomiciliosLote += requisicao.TotalDomicilios;
                        sumTotalTaxasModeradorasLote += sumTotalTaxasModeradorasReq;
                    }

                    loteType.ValorTotalPrestacoes = getDecimal(sumTotalPrestacoesLote);
                    loteType.ValorTotalDomicilios = getDecimal(sumTotalDomiciliosLote);
                    loteType.ValorTotalDomiciliosSpecified = true;
                    loteType.ValorTotalTaxasModeradoras = getDecimal(sumTotalTaxasModeradorasLote);
                    loteType.ValorTotalTaxasModeradorasSpecified = true;
                    // The request count is the size of the input list, written as text.
                    loteType.NumeroRequisicoes = lote.Requisicoes.Count.ToString();
                    loteType.Requisicao = requisicaoList.ToArray();

                    // Feeds the per-type accumulator that later becomes an invoice line with these
                    // counts and sums.
                    totaisLine.NumLotes++;
                    totaisLine.NumReqs += lote.Requisicoes.Count;
                    totaisLine.SumPrestacoes += sumTotalPrestacoesLote;
                    totaisLine.SumDomicilios += sumTotalDomiciliosLote;
                    totaisLine.SumTaxasModeradoras += sumTotalTaxasModeradorasLote;

                    // Class-wide sums. They stay across calls and feed both the extension totals
                    // here and addInvoiceLegalMonetaryTotal at save time.
                    sumTotalPrestacoes += sumTotalPrestacoesLote;
                    sumTotalDomicilios += sumTotalDomiciliosLote;
                    sumTotalTaxasModeradoras += sumTotalTaxasModeradorasLote;

                    loteTypeList.Add(loteType);
                }

                // The extension root carries the grand totals rounded to two decimals, plus every
                // lot built above.
                MCDTNormalizadosExtensionType mCDTNormalizadosExtensionType = new MCDTNormalizadosExtensionType();
                mCDTNormalizadosExtensionType.ValorTotalPrestacoes = getDecimal(sumTotalPrestacoes);
                mCDTNormalizadosExtensionType.ValorTotalDomicilios = getDecimal(sumTotalDomicilios);
                mCDTNormalizadosExtensionType.ValorTotalDomiciliosSpecified = true;
                mCDTNormalizadosExtensionType.ValorTotalTaxasModeradoras = getDecimal(sumTotalTaxasModeradoras);
                mCDTNormalizadosExtensionType.ValorTotalTaxasModeradorasSpecified = true;
                mCDTNormalizadosExtensionType.Lote = loteTypeList.ToArray();

                // Records the last step reached, so a failure message says at which stage
                // serialization or loading broke.
                string passo = string.Empty;
                try
                {
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    // The "mcd" prefix is bound to the extension namespace so the serialized
                    // element uses it instead of a generated prefix.
                    ns.Add("mcd", "urn:acss:ccf:facturacaoelectronica:schema:xsd:MCDTNormalizados");

                    passo = "1";
                    XmlSerializer serializer = new XmlSerializer(typeof(MCDTNormalizadosExtensionType));
                    MemoryStream stream = new MemoryStream();
                    passo = "2";
                    // Serializes into memory only to get an XML element that can be stored in
                    // ExtensionContent.
                    serializer.Serialize(stream, mCDTNormalizadosExtensionType, ns);
                    passo = "3";
                    XmlDocument doc = new XmlDocument();
                    // The stream must be rewound after writing. Otherwise Load would start reading
                    // at the end and find no root element.
                    stream.Position = 0;
                    passo = "4";
                    doc.Load(stream);
                    passo = "5";
                    // The serializer writes an XML declaration first, so the last child of the
                    // loaded document is the root element that is cast and embedded.
                    invoiceUBLExtension.ExtensionContent = (XmlElement)doc.LastChild;
                }
                catch (XmlException ex)
                {
                    // XML errors are reported as text with the step number, and no exception
                    // propagates to the caller.
                    return "[EXXML]" + passo + "\n" + ex.Message;
                }
                catch (Exception ex2)
                {
                    return "[EX]" + passo + "\n" + ex2.Message + "\n" + ex2.InnerException.Message + "\n" + ex2.InnerException.Source + "\n" + ex2.InnerException.GetType().FullName;
                }

                // Invoice lines are added only after the extension was built, so a serialization
                // failure returns before any line for these lots is added. The class sums,
                // however, have already been increased.
                foreach (TotaisLine item in totaisLineList)
                    addInvoiceInvoiceLine(item);

                return string.Empty;
            }
            catch (Exception ex)
            {
                return "[A] " + ex.Message;
            }
        }

        /// <summary>
        /// Stores a single billing period and replaces any period set earlier. The empty
        /// catch-and-rethrow here and in the other methods passes exceptions on unchanged.
        /// </summary>
        public void addIntervaloDatasFacturacao(DateTime startDate, DateTime endDate)
        {
            try
            {
                invoicePeriod = new PeriodType[1];
                invoicePeriod[0] = new PeriodType
                {
                    StartDate = new StartDateType { Value = startDate },
                    EndDate = new EndDateType { Value = endDate }
                };
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// InvoicePartyType
        /// Entidade emissora do documento de faturação
        /// </summary>
        /// <param name="entidadeEmissora"></param>
        public void addEmissor(Entidade entidadeEmissora)
        {
            try
            {
                // The convention code from the issuer goes into the supplier's customer-assigned
                // account ID.
                accountingSupplierParty = new SupplierPartyType();
                accountingSupplierParty.CustomerAssignedAccountID = new CustomerAssignedAccountIDType { Value = entidadeEmissora.CodigoConvencionado };

                PartyType pType = new PartyType();
                pType.PartyTaxScheme = new PartyTaxSchemeType[1];
                pType.PartyTaxScheme[0] = new PartyTaxSchemeType();
                // The tax ID is prefixed with "PT", and the tax scheme defaults to "PT IVA"/"IVA"
                // because both optional arguments are null. For example, NIF "123456789" becomes
                // "PT123456789".
                pType.PartyTaxScheme[0] = getPartyTaxScheme(entidadeEmissora.NumeroContribuinte, null, null);
                pType.PartyLegalEntity = new PartyLegalEntityType[1];
                pType.PartyLegalEntity[0] = new PartyLegalEntityType();
                pType.PartyLegalEntity[0].RegistrationName = new RegistrationNameType { Value = entidadeEmissora.Nome };
                pType.PartyLegalEntity[0].RegistrationAddress = new AddressType();
                pType.PartyLegalEntity[0].RegistrationAddress.CityName = new CityNameType { Value = entidadeEmissora.Cidade };
                pType.PartyLegalEntity[0].RegistrationAddress.PostalZone = new PostalZoneType { Value = entidadeEmissora.CodigoPostal };
                pType.PartyLegalEntity[0].RegistrationAddress.AddressLine = new AddressLineType[1];
                pType.PartyLegalEntity[0].RegistrationAddress.AddressLine[0] = new AddressLineType();
                pType.PartyLegalEntity[0].RegistrationAddress.AddressLine[0].Line = new LineType { Value = entidadeEmissora.Morada };
                // The commercial registry name goes into the corporate registration scheme of the
                // single legal entity entry.
                pType.PartyLegalEntity[0].CorporateRegistrationScheme = new CorporateRegistrationSchemeType { Name = new NameType1 { Value = entidadeEmissora.ConservatoriaRegistoComercial } };
                accountingSupplierParty.Party = pType;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Entidade receptora do documento de Faturação
        /// </summary>
        /// <param name="entidadeReceptora"></param>
        public void addReceptor(Entidade entidadeReceptora)
        {
            try
            {
                // The receiver only gets a tax scheme and a party name. Unlike the issuer, no
                // address or account ID is set.
                accountingCustomerParty = new CustomerPartyType();
                PartyType pType = new PartyType();
                pType.PartyTaxScheme = new PartyTaxSchemeType[1];
                pType.PartyTaxScheme[0] = new PartyTaxSchemeType();
                // Built with the same "PT" prefix and default scheme as the issuer.
                pType.PartyTaxScheme[0] = getPartyTaxScheme(entidadeReceptora.NumeroContribuinte, null, null);
                pType.PartyName = new PartyNameType[1];
                pType.PartyName[0] = new PartyNameType { Name = new NameType1 { Value = entidadeReceptora.Nome } };
                accountingCustomerParty.Party = pType;
            }
            catch
            {
                throw;
            }
        }

        public void addDataFinalServicosFacturados(DateTime dataFinal)
        {
            try
            {
                // Stores a single delivery entry whose actual delivery date marks the end of the
                // billed services. A later call replaces it.
                invoiceDelivery = new DeliveryType[1];
                invoiceDelivery[0] = new DeliveryType();
                invoiceDelivery[0].ActualDeliveryDate = new ActualDeliveryDateType { Value = dataFinal };
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Adds one allowance or charge entry and updates the running sum that the legal monetary
        /// total adds or subtracts. Each call appends, so repeated calls add separate entries and
        /// sums.
        /// </summary>
        public void addValoresExtras(TipoAllowanceCharge tipo, decimal valor)
        {
            try
            {
                AllowanceChargeType allowanceCharge = new AllowanceChargeType();
                // Shipping is a charge (indicator true) and adds to sumPortes.
                if (tipo == TipoAllowanceCharge.Portes)
                {
                    allowanceCharge.ChargeIndicator = new ChargeIndicatorType { Value = true };
                    allowanceCharge.AllowanceChargeReasonCode = new AllowanceChargeReasonCodeType { Value = "23" };
                    allowanceCharge.AllowanceChargeReason = new AllowanceChargeReasonType[1];
                    allowanceCharge.AllowanceChargeReason[0] = new AllowanceChargeReasonType();
                    allowanceCharge.AllowanceChargeReason[0].Value = "Portes";

                    sumPortes += valor;
                }
                else if (tipo == TipoAllowanceCharge.Desconto)
                {
                    allowanceCharge.ChargeIndicator = new ChargeIndicatorType { Value = false };
                    allowanceCharge.AllowanceChargeReasonCode = new AllowanceChargeReasonCodeType { Value = "77" };
                    allowanceCharge.AllowanceChargeReason = new AllowanceChargeReasonType[1];
                    allowanceCharge.AllowanceChargeReason[0] = new AllowanceChargeReasonType();
                    allowanceCharge.AllowanceChargeReason[0].Value = "Desconto Aplicável";

                    sumDescontos += valor;
                }
                allowanceCharge.Amount = new AmountType2();
                // getAmount returns object, so the result is cast to the allowance amount type.
                // The value is rounded to two decimals and tagged as EUR.
                allowanceCharge.Amount = (AmountType2)getAmount(amountType.InvoiceAllowanceChargeAmount, valor);
                invoiceAllowanceChargeList.Add(allowanceCharge);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Serializes the whole invoice into a new memory stream and returns it rewound to position
        /// 0, ready to read. It throws if a required part is missing.
        /// </summary>
        public MemoryStream saveFile(string id, DateTime issueDate)
        {
            MemoryStream file = new MemoryStream();
            saveInvoiceFile(file, typeDestination.MemoryStream, id, issueDate);
            return file;
        }

        /// <summary>
        /// Writes the invoice as UTF-8 XML to the given path, with the same required-part check as
        /// the stream overload.
        /// </summary>
        public void saveFile(string destinationPath, string id, DateTime issueDate)
        {
            saveInvoiceFile(destinationPath, typeDestination.File, id, issueDate);
        }

        #region Private Methods

        /// <summary>
        /// Builds a zero tax total with one subtotal at 0 percent and the default exemption reason.
        /// It runs on every save, so each save replaces the previous tax total.
        /// </summary>
        private void addInvoiceTaxTotal()
        {
            try
            {
                taxTotal = new TaxTotalType[1];
                taxTotal[0] = new TaxTotalType();
                taxTotal[0].TaxAmount = (TaxAmountType)getAmount(amountType.TaxAmount, 0);
                taxTotal[0].TaxSubtotal = new TaxSubtotalType[1];
                taxTotal[0].TaxSubtotal[0] = new TaxSubtotalType();
                taxTotal[0].TaxSubtotal[0].TaxableAmount = (TaxableAmountType)getAmount(amountType.TaxTotalTaxSubtotalTaxableAmount, 0);
                taxTotal[0].TaxSubtotal[0].TaxAmount = (TaxAmountType)getAmount(amountType.TaxAmount, 0);
                taxTotal[0].TaxSubtotal[0].Percent = new PercentType1 { Value = 0 };
                taxTotal[0].TaxSubtotal[0].TaxCategory = getTaxCategory(null, null, null);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The payable amount is services plus home visits plus shipping minus discounts.
        /// Moderating fees are left out. For example, 100 + 20 + 5 - 2 gives 123.00 for both the
        /// tax-exclusive and the payable amount.
        /// </summary>
        private void addInvoiceLegalMonetaryTotal()
        {
            try
            {
                decimal inv = sumTotalPrestacoes + sumTotalDomicilios + sumPortes - sumDescontos;
                invoiceLegalMonetaryTotal = new MonetaryTotalType();
                invoiceLegalMonetaryTotal.TaxExclusiveAmount = (TaxExclusiveAmountType)getAmount(amountType.InvoiceLegalMonetaryTotalTaxExclusiveAmount, inv);
                invoiceLegalMonetaryTotal.PayableAmount = (PayableAmountType)getAmount(amountType.InvoiceLegalMonetaryTotalPayableAmount, inv);
            }
            catch
            {
                throw;
            }
        }
                
        /// <summary>
        /// Turns one per-type accumulator into an invoice line whose quantity is the lot count. The
        /// extension amount is services plus home visits, and tax is fixed at zero.
        /// </summary>
        private void addInvoiceInvoiceLine(TotaisLine totaisLine)
        {
            try
            {
                InvoiceLineType invoiceLine = new InvoiceLineType();
                // IDs start at 1 and rise with each line added. The counter is never reset, so
                // lines from a second addLotes call continue the numbering.
                invoiceLine.ID = new IDType { Value = invoiceLineIDCounter.ToString() };
                invoiceLineIDCounter++;
                invoiceLine.InvoicedQuantity = new InvoicedQuantityType { Value = Convert.ToDecimal(totaisLine.NumLotes) };
                invoiceLine.LineExtensionAmount = (LineExtensionAmountType)getAmount(amountType.InvoiceInvoiceLineLineExtensionAmount, totaisLine.SumPrestacoes + totaisLine.SumDomicilios);
                invoiceLine.TaxTotal = new TaxTotalType[1];
                invoiceLine.TaxTotal[0] = new TaxTotalType();
                invoiceLine.TaxTotal[0].TaxAmount = (TaxAmountType)getAmount(amountType.TaxAmount, 0);
                invoiceLine.TaxTotal[0].TaxSubtotal = new TaxSubtotalType[1];
                invoiceLine.TaxTotal[0].TaxSubtotal[0] = new TaxSubtotalType();
                invoiceLine.TaxTotal[0].TaxSubtotal[0].TaxableAmount = (TaxableAmountType)getAmount(amountType.TaxTotalTaxSubtotalTaxableAmount, 0);
                invoiceLine.TaxTotal[0].TaxSubtotal[0].TaxAmount = (TaxAmountType)getAmount(amountType.TaxAmount, 0);
                invoiceLine.TaxTotal[0].TaxSubtotal[0].Percent = new PercentType1 { Value = 0 };
                invoiceLine.TaxTotal[0].TaxSubtotal[0].TaxCategory = getTaxCategory(null, null, null);
                invoiceLine.Item = new ItemType();
                // The item name is the enum name of the convention area taken from the first lot
                // of this type.
                invoiceLine.Item.Name = new NameType1 { Value = totaisLine.CodigoConvencao.ToString() };

                // The seller's item ID is the numeric value of the lot-type enum. For Item97 that
                // value is replaced by the text "97".
                invoiceLine.Item.SellersItemIdentification = new ItemIdentificationType { ID = new IDType { Value = ((int)totaisLine.TipoLote).ToString() } };
                if (totaisLine.TipoLote == TipoLoteType.Item97) invoiceLine.Item.SellersItemIdentification.ID.Value = "97";

                // Five name/value properties repeat the counts and totals as text.
                invoiceLine.Item.AdditionalItemProperty = new ItemPropertyType[5];
                invoiceLine.Item.AdditionalItemProperty[0] = new ItemPropertyType();
                invoiceLine.Item.AdditionalItemProperty[0].Name = new NameType1 { Value = "NUMERO LOTES" };
                invoiceLine.Item.AdditionalItemProperty[0].Value = new ValueType { Value = totaisLine.NumLotes.ToString() };
                invoiceLine.Item.AdditionalItemProperty[1] = new ItemPropertyType();
                invoiceLine.Item.AdditionalItemProperty[1].Name = new NameType1 { Value = "NUMERO REQUISICOES" };
                invoiceLine.Item.AdditionalItemProperty[1].Value = new ValueType { Value = totaisLine.NumReqs.ToString() };
                invoiceLine.Item.AdditionalItemProperty[2] = new ItemPropertyType();
                invoiceLine.Item.AdditionalItemProperty[2].Name = new NameType1 { Value = "VALOR PRESTACOES" };
                // Amounts are rounded, and any comma produced by the current culture is turned
                // into a dot. For example, 12.5 formatted as "12,50" under a comma culture becomes
                // "12.50".
                invoiceLine.Item.AdditionalItemProperty[2].Value = new ValueType { Value = getDecimal(totaisLine.SumPrestacoes).ToString().Replace(",", ".") };
                invoiceLine.Item.AdditionalItemProperty[3] = new ItemPropertyType();
                invoiceLine.Item.AdditionalItemProperty[3].Name = new NameType1 { Value = "VALOR DOMICILIOS" };
                invoiceLine.Item.AdditionalItemProperty[3].Value = new ValueType { Value = getDecimal(totaisLine.SumDomicilios).ToString().Replace(",", ".") };
                invoiceLine.Item.AdditionalItemProperty[4] = new ItemPropertyType();
                invoiceLine.Item.AdditionalItemProperty[4].Name = new NameType1 { Value = "TAXAS MODERADORAS" };
                invoiceLine.Item.AdditionalItemProperty[4].Value = new ValueType { Value = getDecimal(totaisLine.SumTaxasModeradoras).ToString().Replace(",", ".") };

                invoiceInvoiceLineList.Add(invoiceLine);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the amount object for the requested field, with the value rounded to two decimals
        /// and the currency set to EUR. Callers cast the result to the matching type. An unhandled
        /// kind returns null, and the cast then yields null.
        /// </summary>
        private object getAmount(amountType tipo, decimal value)
        {
            switch (tipo)
            {
                case amountType.InvoiceAllowanceChargeAmount:
                    AmountType2 allowanceChargeAmountType = new AmountType2();
                    allowanceChargeAmountType.currencyID = "EUR";
                    allowanceChargeAmountType.Value = getDecimal(value);
                    return allowanceChargeAmountType;
                case amountType.InvoiceInvoiceLineLineExtensionAmount:
                    LineExtensionAmountType lineExtensionAmountType = new LineExtensionAmountType();
                    lineExtensionAmountType.currencyID = "EUR";
                    lineExtensionAmountType.Value = getDecimal(value); ;
                    return lineExtensionAmountType;
                case amountType.TaxAmount:
                    TaxAmountType taxAmountType = new TaxAmountType();
                    taxAmountType.currencyID = "EUR";
                    taxAmountType.Value = getDecimal(value);
                    return taxAmountType;
                case amountType.TaxTotalTaxSubtotalTaxableAmount:
                    TaxableAmountType taxableAmountType = new TaxableAmountType();
                    taxableAmountType.currencyID = "EUR";
                    taxableAmountType.Value = getDecimal(value);
                    return taxableAmountType;
                case amountType.InvoiceLegalMonetaryTotalTaxExclusiveAmount:
                    TaxExclusiveAmountType taxExclusiveAmountType = new TaxExclusiveAmountType();
                    taxExclusiveAmountType.currencyID = "EUR";
                    taxExclusiveAmountType.Value = getDecimal(value);
                    return taxExclusiveAmountType;
                case amountType.InvoiceLegalMonetaryTotalPayableAmount:
                    PayableAmountType payableAmountType = new PayableAmountType();
                    payableAmountType.currencyID = "EUR";
                    payableAmountType.Value = getDecimal(value);
                    return payableAmountType;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Rounds to two decimals by formatting with "N2" and parsing back with the current
        /// culture. For example, 12.347 becomes "12.35", which parses to 12.35. The group separator
        /// that "N2" may insert is accepted by the parse under the same culture.
        /// </summary>
        private decimal getDecimal(decimal d)
        {
            return Convert.ToDecimal(d.ToString("N2"));
        }

        /// <summary>
        /// An empty or null reason falls back to the fixed exemption text. The tax scheme gets the
        /// same null-to-default handling.
        /// </summary>
        private TaxCategoryType getTaxCategory(string taxExemptionReason, string taxID, string taxTypeCode)
        {
            TaxCategoryType taxCateg = new TaxCategoryType();

            taxCateg.TaxExemptionReason = new TaxExemptionReasonType[1];
            taxCateg.TaxExemptionReason[0] = new TaxExemptionReasonType();
            if (string.IsNullOrEmpty(taxExemptionReason))
                taxCateg.TaxExemptionReason[0].Value = "Isento de IVA ao abrigo do n.º2 do Art.9 do CIVA";
            else
                taxCateg.TaxExemptionReason[0].Value = taxExemptionReason;
            taxCateg.TaxScheme = getTaxScheme(taxID, taxTypeCode);

            return taxCateg;
        }

        private PartyTaxSchemeType getPartyTaxScheme(string nif, string taxID, string taxTypeCode)
        {
            PartyTaxSchemeType taxScheme = new PartyTaxSchemeType();
            // The "PT" country prefix is prepended to whatever tax number is given.
            taxScheme.CompanyID = new CompanyIDType { Value = "PT" + nif }; ;
            taxScheme.TaxScheme = getTaxScheme(taxID, taxTypeCode);
            return taxScheme;
        }

        private TaxSchemeType getTaxScheme(string iD, string taxTypeCode)
        {
            TaxSchemeType taxScheme = new TaxSchemeType();
            // Each argument that is null or empty is replaced by its default: "PT IVA" for the ID
            // and "IVA" for the type code.
            if (string.IsNullOrEmpty(iD)) taxScheme.ID = new IDType { Value = "PT IVA" }; else taxScheme.ID = new IDType { Value = iD };
            if (string.IsNullOrEmpty(taxTypeCode)) taxScheme.TaxTypeCode = new TaxTypeCodeType { Value = "IVA" }; else taxScheme.TaxTypeCode = new TaxTypeCodeType { Value = taxTypeCode };

            return taxScheme;
        }

        /// <summary>
        /// The destination is passed as object and cast according to type: a path string for File,
        /// a MemoryStream for MemoryStream. Any other object with a mismatched type fails with an
        /// InvalidCastException.
        /// </summary>
        private void saveInvoiceFile(object file, typeDestination type, string id, DateTime issueDate)
        {
            try
            {
                InvoiceType invoice = createInvoiceFile(id, issueDate);
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // Fixed prefixes for the three UBL namespaces so the output uses cac, cbc and ext.
                ns.Add("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
                ns.Add("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                ns.Add("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
                XmlSerializer serializer = new XmlSerializer(typeof(InvoiceType));
                XmlTextWriter writer = null;
                switch (type)
                {
                    case typeDestination.File:
                        writer = new XmlTextWriter((string)file, Encoding.UTF8);
                        serializer.Serialize(writer, invoice, ns);
                        // Closing the writer flushes the output and releases the file.
                        writer.Close();
                        break;
                    case typeDestination.MemoryStream:
                        // The writer is not closed here, because XmlTextWriter.Close would also
                        // close the stream that saveFile hands back to the caller.
                        writer = new XmlTextWriter((MemoryStream)file, Encoding.UTF8);
                        serializer.Serialize(writer, invoice, ns);
                        ((MemoryStream)file).Position = 0;
                        break;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Collects the parts set by the public add methods and notes each missing one. It still
        /// builds the rest and then throws one exception listing every missing part. Allowance
        /// charges, tax total, monetary total and invoice lines are always set, possibly as empty
        /// arrays.
        /// </summary>
        private InvoiceType createInvoiceFile(string id, DateTime issueDate)
        {
            try
            {
                InvoiceType invfile = new InvoiceType();

                //Elemento não variável p/ faturação Saúde com valor 'UBL 2.0 CS (2006.10) + SIC (2007.03)'
                invfile.UBLVersionID = new UBLVersionIDType { Value = "UBL 2.0 CS (2006.10) + SIC (2007.03)" };
                //Elemento não variável p/ faturação Saúde com valor '1.0'
                invfile.CustomizationID = new CustomizationIDType { Value = "1.0" };
                invfile.ID = new IDType { Value = id };
                invfile.IssueDate = new IssueDateType { Value = issueDate };
                //Elemento não variável p/ faturação Saúde com valor 'FF'
                invfile.InvoiceTypeCode = new InvoiceTypeCodeType { Value = "FF" };
                //Elemento não variável p/ faturação Saúde com valor 'EUR'
                invfile.DocumentCurrencyCode = new DocumentCurrencyCodeType { Value = "EUR" };
                // Each missing part adds a new line plus its name. For example, a missing issuer
                // and receiver give "Falta preencher:", a blank line, "- Emissor" and "-
                // Receptor".
                string errors = string.Empty;
                // The extension is null only when addLotes was never called. It is created at the
                // start of that method, even if the method later failed.
                if (invoiceUBLExtension == null)
                    errors += Environment.NewLine + "- Lotes";
                else
                {
                    invfile.UBLExtensions = new UBLExtensionType[1];
                    invfile.UBLExtensions[0] = new UBLExtensionType();
                    invfile.UBLExtensions[0] = invoiceUBLExtension;
                }
                if (invoicePeriod == null)
                    errors += Environment.NewLine + "- IntervaloDatasFacturacao";
                else
                    invfile.InvoicePeriod = invoicePeriod;
                if (accountingSupplierParty == null)
                    errors += Environment.NewLine + "- Emissor";
                else
                    invfile.AccountingSupplierParty = accountingSupplierParty;
                if (accountingCustomerParty == null)
                    errors += Environment.NewLine + "- Receptor";
                else
                    invfile.AccountingCustomerParty = accountingCustomerParty;
                if (invoiceDelivery == null)
                    errors += Environment.NewLine + "- DataFinalServicosFacturados";
                else
                    invfile.Delivery = invoiceDelivery;
                // Shipping and discounts are optional, so an empty list becomes an empty array
                // without any error.
                invfile.AllowanceCharge = invoiceAllowanceChargeList.ToArray();
                // Both totals are recomputed right before use so they reflect every add call made
                // up to this save.
                addInvoiceTaxTotal();
                invfile.TaxTotal = taxTotal;
                addInvoiceLegalMonetaryTotal();
                invfile.LegalMonetaryTotal = invoiceLegalMonetaryTotal;
                invfile.InvoiceLine = invoiceInvoiceLineList.ToArray();

                if (errors != string.Empty)
                    throw new Exception("Falta preencher:" + Environment.NewLine + errors);

                return invfile;
            }
            catch
            {
                throw;
            }
        }
        #endregion Private Methods

        #region variables
        /// <summary>
        /// Set by addLotes. It holds the serialized extension element embedded in the invoice.
        /// </summary>
        private UBLExtensionType invoiceUBLExtension = null;
        /// <summary>
        /// Set by addIntervaloDatasFacturacao, and required at save time.
        /// </summary>
        private PeriodType[] invoicePeriod = null;
        /// <summary>
        /// Set by addEmissor, and required at save time.
        /// </summary>
        private SupplierPartyType accountingSupplierParty = null;
        /// <summary>
        /// Set by addReceptor, and required at save time.
        /// </summary>
        private CustomerPartyType accountingCustomerParty = null;
        /// <summary>
        /// Set by addDataFinalServicosFacturados, and required at save time.
        /// </summary>
        private DeliveryType[] invoiceDelivery = null;
        /// <summary>
        /// Appended to by addValoresExtras, and copied into the invoice as an array on save.
        /// </summary>
        private List<AllowanceChargeType> invoiceAllowanceChargeList = new List<AllowanceChargeType>();
        /// <summary>
        /// Rebuilt by addInvoiceTaxTotal on every save.
        /// </summary>
        private TaxTotalType[] taxTotal = null;
        /// <summary>
        /// Rebuilt by addInvoiceLegalMonetaryTotal on every save from the sums below.
        /// </summary>
        private MonetaryTotalType invoiceLegalMonetaryTotal = null;

        /// <summary>
        /// Grand totals accumulated by addLotes across calls. Services and home visits enter the
        /// payable amount, and the moderating fees only appear in the extension.
        /// </summary>
        private decimal sumTotalPrestacoes = 0;
        private decimal sumTotalDomicilios = 0;
        private decimal sumTotalTaxasModeradoras = 0;
        /// <summary>
        /// Accumulated by addValoresExtras: shipping is added to the payable amount and discounts
        /// are subtracted.
        /// </summary>
        private decimal sumPortes = 0;
        private decimal sumDescontos = 0;

        /// <summary>
        /// Filled by addInvoiceInvoiceLine, one entry per lot type per addLotes call. The counter
        /// gives each entry its ID.
        /// </summary>
        private List<InvoiceLineType> invoiceInvoiceLineList = new List<InvoiceLineType>();
        private int invoiceLineIDCounter = 1;
        #endregion variables

        #region Classes auxiliares

        /// <summary>
        /// Accumulates, for one lot type, the number of lots and requests and the service,
        /// home-visit and fee sums. The type and convention area are fixed at construction. The
        /// counters are changed only through the public setters by addLotes.
        /// </summary>
        private class TotaisLine
        {
            private TipoLoteType _tipoLote;
            private AreaConvencaoType _codConvencao;
            private int _numLotes;
            private int _numReqs;
            private decimal _sumPrestacoes;
            private decimal _sumDomicilios;
            private decimal _sumTaxasModeradoras;

            public TipoLoteType TipoLote { get { return _tipoLote; } }
            public AreaConvencaoType CodigoConvencao { get { return _codConvencao; } }
            public int NumLotes
            {
                get
                {
                    return _numLotes;
                }
                set
                {
                    _numLotes = value;
                }
            }
            public int NumReqs
            {
                get
                {
                    return _numReqs;
                }
                set
                {
                    _numReqs = value;
                }
            }
            public decimal SumPrestacoes
            {
                get
                {
                    return _sumPrestacoes;
                }
                set
                {
                    _sumPrestacoes = value;
                }
            }
            public decimal SumDomicilios
            {
                get
                {
                    return _sumDomicilios;
                }
                set
                {
                    _sumDomicilios = value;
                }
            }
            public decimal SumTaxasModeradoras
            {
                get
                {
                    return _sumTaxasModeradoras;
                }
                set
                {
                    _sumTaxasModeradoras = value;
                }
            }

            /// <summary>
            /// All counters and sums start at zero. The convention area kept is the one of the
            /// first lot seen for this type.
            /// </summary>
            public TotaisLine(TipoLoteType tl, AreaConvencaoType cod)
            {
                _tipoLote = tl;
                _codConvencao = cod;
                _numLotes = 0;
                _numReqs = 0;
                _sumPrestacoes = 0;
                _sumDomicilios = 0;
                _sumTaxasModeradoras = 0;
            }
        }

        /// <summary>
        /// Party data for the issuer or receiver. Every field defaults to an empty string, so unset
        /// fields are written as empty values, not as nulls.
        /// </summary>
        public class Entidade
        {
            private string _codigoConvencionado;
            private string _numeroContribuinte;
            private string _nome;
            private string _morada;
            private string _codigoPostal;
            private string _cidade;
            private string _crc;

            public string CodigoConvencionado
            {
                get
                {
                    return _codigoConvencionado;
                }
                set
                {
                    _codigoConvencionado = value;
                }
            }
            public string NumeroContribuinte
            {
                get
                {
                    return _numeroContribuinte;
                }
                set
                {
                    _numeroContribuinte = value;
                }
            }
            public string Nome
            {
                get
                {
                    return _nome;
                }
                set
                {
                    _nome = value;
                }
            }
            public string Morada
            {
                get
                {
                    return _morada;
                }
                set
                {
                    _morada = value;
                }
            }
            public string CodigoPostal
            {
                get
                {
                    return _codigoPostal;
                }
                set
                {
                    _codigoPostal = value;
                }
            }
            public string Cidade
            {
                get
                {
                    return _cidade;
                }
                set
                {
                    _cidade = value;
                }
            }
            public string ConservatoriaRegistoComercial
            {
                get
                {
                    return _crc;
                }
                set
                {
                    _crc = value;
                }
            }

            public Entidade()
            {
                _codigoConvencionado = string.Empty;
                _numeroContribuinte = string.Empty;
                _nome = string.Empty;
                _morada = string.Empty;
                _codigoPostal = string.Empty;
                _cidade = string.Empty;
                _crc = string.Empty;
            }
        }

        /// <summary>
        /// One billing lot: its convention area, sequential number, lot type and requests. The type
        /// becomes the grouping key for invoice lines.
        /// </summary>
        public class Lote
        {
            private AreaConvencaoType _codConvencao;
            private long _numeroSequencial;
            private TipoLoteType _codigoTipo;
            private List<Requisicao> _requisicoes;

            public AreaConvencaoType CodigoConvencao
            {
                get
                {
                    return _codConvencao;
                }
                set
                {
                    _codConvencao = value;
                }
            }
            public long NumeroSequencial
            {
                get
                {
                    return _numeroSequencial;
                }
                set
                {
                    _numeroSequencial = value;
                }
            }
            public TipoLoteType CodigoTipo
            {
                get
                {
                    return _codigoTipo;
                }
                set
                {
                    _codigoTipo = value;
                }
            }
            public List<Requisicao> Requisicoes
            {
                get
                {
                    return _requisicoes;
                }
                set
                {
                    _requisicoes = value;
                }
            }

            /// <summary>
            /// The defaults are area A, number 0 and type Item0, with an empty request list, so a
            /// lot built this way has zero totals.
            /// </summary>
            public Lote()
            {
                _codConvencao = AreaConvencaoType.A;
                _numeroSequencial = 0;
                _codigoTipo = TipoLoteType.Item0;
                _requisicoes = new List<Requisicao>();
            }
        }

        /// <summary>
        /// One request inside a lot, with home-visit details, optional physiotherapy dates and its
        /// service lines. Its home-visit total is given directly, not summed from lines.
        /// </summary>
        public class Requisicao
        {
            private AreaConvencaoType _areaConvencao;
            private string _numeroRequisicao;
            private DateTime _dataPrestacao;
            private long _numeroKM;
            private TipoDomicilio _tipoDomicilio;
            private string _localidade;
            private string _codPostal;
            private decimal _totalDomicilios;
            private List<Prestacao> _prestacoes;
            private DateTime _dataInicioFisioterapia;
            private DateTime _dataFimFisioterapia;

            public AreaConvencaoType AreaConvencao
            {
                get
                {
                    return _areaConvencao;
                }
                set
                {
                    _areaConvencao = value;
                }
            }
            public string NumeroRequisicao
            {
                get
                {
                    return _numeroRequisicao;
                }
                set
                {
                    _numeroRequisicao = value;
                }
            }
            public DateTime DataPrestacao
            {
                get
                {
                    return _dataPrestacao;
                }
                set
                {
                    _dataPrestacao = value;
                }
            }
            public long NumeroKM
            {
                get
                {
                    return _numeroKM;
                }
                set
                {
                    _numeroKM = value;
                }
            }
            public TipoDomicilio TipoDomicilio
            {
                get
                {
                    return _tipoDomicilio;
                }
                set
                {
                    _tipoDomicilio = value;
                }
            }
            public string Localidade
            {
                get
                {
                    return _localidade;
                }
                set
                {
                    _localidade = value;
                }
            }
            public string CodPostal
            {
                get
                {
                    return _codPostal;
                }
                set
                {
                    _codPostal = value;
                }
            }
            public decimal TotalDomicilios
            {
                get
                {
                    return _totalDomicilios;
                }
                set
                {
                    _totalDomicilios = value;
                }
            }
            public List<Prestacao> Prestacoes
            {
                get
                {
                    return _prestacoes;
                }
                set
                {
                    _prestacoes = value;
                }
            }

            public DateTime DataInicioFisioterapia
            {
                get
                {
                    return _dataInicioFisioterapia;
                }
                set
                {
                    _dataInicioFisioterapia = value;
                }
            }
            public DateTime DataFimFisioterapia
            {
                get
                {
                    return _dataFimFisioterapia;
                }
                set
                {
                    _dataFimFisioterapia = value;
                }
            }

            /// <summary>
            /// The area must be given. The service date defaults to the current time, and both
            /// physiotherapy dates default to DateTime.MinValue, which addLotes reads as "not set".
            /// </summary>
            public Requisicao(AreaConvencaoType area)
            {
                _areaConvencao = area;
                _numeroRequisicao = string.Empty;
                _dataPrestacao = DateTime.Now;
                _numeroKM = 0;
                _tipoDomicilio = TipoDomicilio.Indefinido;
                _localidade = string.Empty;
                _codPostal = string.Empty;
                _totalDomicilios = 0;
                _prestacoes = new List<Prestacao>();
                _dataInicioFisioterapia = DateTime.MinValue;
                _dataFimFisioterapia = DateTime.MinValue;
            }
        }

        /// <summary>
        /// One service line of a request. NumeroLinha, Specified flag, amounts and the optional
        /// clinician and supplement codes are copied into the XML by addLotes.
        /// </summary>
        public class Prestacao
        {
            private long _numeroLinha;
            private bool _numeroLinhaSpecified;
            private string _numeroIdentificadorUnico;
            private string _codigoExame;
            private string _nomenclatura;
            private long _quantidade;
            private decimal _totalPrestacao;
            private decimal _totalTaxaModeradora;
            private string _codClinicoPrestador;
            private string _indicadorSuplemento;

            public long NumeroLinha
            {
                get
                {
                    return _numeroLinha;
                }
                set
                {
                    _numeroLinha = value;
                }
            }
            public bool NumeroLinhaSpecified
            {
                get
                {
                    return _numeroLinhaSpecified;
                }
                set
                {
                    _numeroLinhaSpecified = value;
                }
            }
            public string NumeroIdentificadorUnico
            {
                get
                {
                    return _numeroIdentificadorUnico;
                }
                set
                {
                    _numeroIdentificadorUnico = value;
                }
            }
            public string CodigoExame
            {
                get
                {
                    return _codigoExame;
                }
                set
                {
                    _codigoExame = value;
                }
            }
            public string Nomenclatura
            {
                get
                {
                    return _nomenclatura;
                }
                set
                {
                    _nomenclatura = value;
                }
            }
            public long Quantidade
            {
                get
                {
                    return _quantidade;
                }
                set
                {
                    _quantidade = value;
                }
            }
            public decimal TotalPrestacao
            {
                get
                {
                    return _totalPrestacao;
                }
                set
                {
                    _totalPrestacao = value;
                }
            }
            public decimal TotalTaxaModeradora
            {
                get
                {
                    return _totalTaxaModeradora;
                }
                set
                {
                    _totalTaxaModeradora = value;
                }
            }
            public string CodClinicoPrestador
            {
                get
                {
                    return _codClinicoPrestador;
                }
                set
                {
                    _codClinicoPrestador = value;
                }
            }
            public string IndicadorSuplemento
            {
                get
                {
                    return _indicadorSuplemento;
                }
                set
                {
                    _indicadorSuplemento = value;
                }
            }

            /// <summary>
            /// The unique identifier defaults to null and the text fields to empty strings. An
            /// empty supplement indicator is later turned into an omitted element.
            /// </summary>
            public Prestacao()
            {
                _numeroLinha = 0;
                _numeroLinhaSpecified = false;
                _numeroIdentificadorUnico = null;
                _codigoExame = string.Empty;
                _nomenclatura = string.Empty;
                _quantidade = 0;
                _totalPrestacao = 0;
                _totalTaxaModeradora = 0;
                _codClinicoPrestador = string.Empty;
                _indicadorSuplemento = string.Empty;
            }
        }

        #endregion Classes auxiliares

        #region enums
        /// <summary>
        /// Chooses between a shipping charge and a discount in addValoresExtras, each with its own
        /// reason code and running sum.
        /// </summary>
        public enum TipoAllowanceCharge
        {
            Portes,
            Desconto
        }

        /// <summary>
        /// addLotes maps the three non-Indefinido values to D1, D2 and D3 in this order. Indefinido
        /// suppresses every home-visit field of the request.
        /// </summary>
        public enum TipoDomicilio
        {
            Indefinido,
            Urbano_Lisboa_Porto,
            Urbano_Outras_Cidades,
            Não_Urbano//Código de 3ª zona de domicílio urbano
        };

        /// <summary>
        /// Tells saveInvoiceFile how to cast its destination argument: as a path or as a
        /// MemoryStream.
        /// </summary>
        private enum typeDestination
        {
            File,
            MemoryStream
        };

        /// <summary>
        /// Selects which UBL amount type getAmount builds. Each value matches one case there, and
        /// all of them use EUR.
        /// </summary>
        private enum amountType
        {
            InvoiceAllowanceChargeAmount,
            InvoiceInvoiceLineLineExtensionAmount,
            TaxAmount,
            TaxTotalTaxSubtotalTaxableAmount,
            InvoiceLegalMonetaryTotalTaxExclusiveAmount,
            InvoiceLegalMonetaryTotalPayableAmount
        };
        #endregion enums
    }
}
