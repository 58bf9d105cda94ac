/*
 * Gives the rest of the program one set of static data calls that work in two modes, chosen by the
 * shared IsWebService flag. When the flag is true, most calls go straight to SQL Server through
 * typed table adapters or a raw SqlDataAdapter; when it is false, they become SOAP calls on the
 * ServiceData proxy. Remote calls first build a proxy with getServiceData and copy the caller's
 * logInfo and search objects into the proxy's generated types; most proxy methods return byte
 * arrays that DeserializeData turns back into typed tables. Failures are logged through setError,
 * shown by msgBox in remote mode, and end in a failure value such as null. canClinicsLicences
 * finds or registers this machine's licence, stores its ID in logInfo, and then has setLatency
 * reread the licence by that ID.
 */
using Dordebex.dbTITANIUMTableAdapters;
using static Dordebex.posObjects;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web.Services.Protocols;
using System.Windows.Forms;

namespace Dordebex
{
    public partial class posAccessBD
    {
        #region Variables
        /// <summary>
        /// Process-wide switch read by every dual-mode method below: true runs SQL directly against
        /// the connection string in the settings, false sends the same request to the ServiceData
        /// web service.
        /// </summary>
        public static bool IsWebService = false;
        #endregion

        #region Util
        /// <summary>
        /// Turns an object graph into a byte array with BinaryFormatter; the type must be marked
        /// serializable or Serialize throws. No binder is applied on this side, so only
        /// DeserializeData limits which types can come back.
        /// </summary>
        public static byte[] SerializeData(object o)
        {
            MemoryStream memoryStream = new MemoryStream();
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            binaryFormatter.Serialize(memoryStream, o);
            return memoryStream.ToArray();
        }
        /// <summary>
        /// Inverse of SerializeData, used on the byte arrays returned by the ServiceData proxy; the
        /// cast at each call site throws if the payload holds a different table type.
        /// </summary>
        public static object DeserializeData(byte[] theByteArray)
        {
            MemoryStream memoryStream = new MemoryStream(theByteArray);
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            // Every type named in the stream goes through DataTypeBinder before it is created, so
            // a payload containing any type outside its allow-list fails with a
            // SerializationException instead of being built.
            binaryFormatter.Binder = new DataTypeBinder();
            memoryStream.Position = 0;
            return binaryFormatter.Deserialize(memoryStream);
        }
        /// <summary>
        /// Resolves each type name from the serialized stream and lets it through only if
        /// IsAllowedType accepts it; a rejected type and a type that cannot be found both raise the
        /// same SerializationException.
        /// </summary>
        private sealed class DataTypeBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The throwOnError argument is false, so an unknown assembly or type gives null
                // here rather than an exception, and the null check below turns that into the
                // "Type not allowed" error.
                Type t = Type.GetType(typeName + ", " + assemblyName, false);
                if (t != null && IsAllowedType(t)) return t;
                throw new System.Runtime.Serialization.SerializationException("Type not allowed: " + typeName);
            }
            /// <summary>
            /// Array types are first reduced to their element type, so int[][] is judged as int,
            /// and a typed DataTable array is judged as the DataTable type.
            /// </summary>
            private static bool IsAllowedType(Type t)
            {
                while (t.IsArray) t = t.GetElementType();
                // Simple value types, string, the listed framework structs and object are accepted
                // whatever assembly they come from.
                if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                    || t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(DBNull) || t == typeof(Version) || t == typeof(object)) return true;
                // Anything else must live in this program's own assembly (its typed datasets) or
                // in the System.Data assembly, or sit in exactly the System.Collections namespace;
                // System.Collections.Generic types fail this test because the namespace is
                // compared for equality.
                Assembly a = t.Assembly;
                return a == typeof(posAccessBD).Assembly || a == typeof(DataTable).Assembly
                    || t.Namespace == "System.Collections";
            }
        }
        /// <summary>
        /// Sets CommandTimeout, in seconds, on every command a typed TableAdapter holds, reaching
        /// the non-public CommandCollection property by reflection. Components that are not
        /// adapters, or that lack that property, return without change, and any exception during
        /// the reflection is caught, so the call never throws.
        /// </summary>
        private static void ChangeTimeout(Component component, int timeout)
        {
            try
            {
                // The adapter is recognised only by its runtime type name containing
                // "TableAdapter".
                if (!component.GetType().Name.Contains("TableAdapter")) return;
                System.Reflection.PropertyInfo pi = component.GetType().GetProperty("CommandCollection", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetProperty);
                if (pi == null) return;
                SqlCommand[] cmds = pi.GetValue(component, null) as SqlCommand[];
                if (cmds == null) return;
                foreach (SqlCommand cmd in cmds)
                    cmd.CommandTimeout = timeout;
            }
            catch (Exception exe)
            {
            }
        }
        #endregion

        #region ServiceData
        /// <summary>
        /// Builds a ServiceData proxy for one call, carrying the authentication SOAP header and a
        /// 30 minute timeout (1800000 ms).
        /// </summary>
        private static ServiceData.ServiceData getServiceData(logInfo logInfo)
        {
            ServiceData.ServiceData ret = new ServiceData.ServiceData();
            // For the clientId "10000000" neither proxy nor Url is set here, so the Url chosen by
            // the proxy's constructor stays in force.
            if (logInfo.clientId != "10000000")
            {
                if (logInfo.webProxy != null)
                    ret.Proxy = logInfo.webProxy;

                // The endpoint is derived from the client: serverUrl S and clientId C give
                // S/WebServices_C/ServiceData.asmx.
                ret.Url = logInfo.serverUrl + "/WebServices_" + logInfo.clientId + "/ServiceData.asmx";
            }

            ServiceData.AutenticationSoapHeader ash = new ServiceData.AutenticationSoapHeader();
            ash.Token = "<WEBSERVICES_TOKEN>";
            ret.AutenticationSoapHeaderValue = ash;
            ret.Timeout = 1800000;

            return ret;
        }
        /// <summary>
        /// Copies the caller's logInfo field by field into the proxy's generated logInfo type,
        /// because the web service only accepts its own generated classes.
        /// </summary>
        private static Dordebex.ServiceData.logInfo getServiceDataLogInfo(posObjects.logInfo logInfo)
        {
            ServiceData.logInfo ret = new ServiceData.logInfo();
            ret.clientId = logInfo.clientId;
            ret.ClinicsLicences_ID = logInfo.ClinicsLicences_ID;
            ret.ClinicsLocations_ID = logInfo.ClinicsLocations_ID;
            ret.ClinicsLocationsMoreThanOne = logInfo.ClinicsLocationsMoreThanOne;
            ret.dateNow = logInfo.dateNow;
            ret.ExpirationDate = logInfo.ExpirationDate;
            ret.isConnected = logInfo.isConnected;
            ret.localId = logInfo.localId;
            ret.programId = logInfo.programId;
            ret.reportsPath = logInfo.reportsPath;
            ret.serverIp = logInfo.serverIp;
            ret.serverPath = logInfo.serverPath;
            // Staff tables are copied row by row into the proxy's typed tables with ImportRow, and
            // only when they exist and hold rows; otherwise those members are left unset on the
            // result.
            if (logInfo.staffPermissions != null && logInfo.staffPermissions.Rows.Count > 0)
            {
                ret.staffPermissions = new ServiceData.dbTITANIUM.StaffPermissionsDataTable();
                foreach (dbTITANIUM.StaffPermissionsRow r in logInfo.staffPermissions)
                    ret.staffPermissions.ImportRow(r);
            }
            if (logInfo.staffRow != null && logInfo.staffRow.Rows.Count > 0)
            {
                ret.staffRow = new ServiceData.dbTITANIUM.StaffDataTable();
                foreach (dbTITANIUM.StaffRow r in logInfo.staffRow)
                    ret.staffRow.ImportRow(r);
            }
            ret.tabelaPrecosClinica = logInfo.tabelaPrecosClinica;
            ret.version = logInfo.version;
            ret.MachineName = logInfo.MachineName;
            ret.OS_Name = logInfo.OS_Name;
            ret.OS_Bits = logInfo.OS_Bits;
            ret.NetFramework = logInfo.NetFramework;
            ret.Sid = logInfo.Sid;

            return ret;
        }
        /// <summary>
        /// Maps the local settingsType onto the proxy enum; any value other than General, Local or
        /// User becomes None.
        /// </summary>
        private static ServiceData.settingsType getServiceDataSettingsType(settingsType type)
        {
            ServiceData.settingsType ret = ServiceData.settingsType.None;

            switch (type)
            {
                case settingsType.General:
                    ret = ServiceData.settingsType.General;
                    break;
                case settingsType.Local:
                    ret = ServiceData.settingsType.Local;
                    break;
                case settingsType.User:
                    ret = ServiceData.settingsType.User;
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Maps the local contactsType onto the proxy enum; any value without a case, including
        /// Labs and Bank, leaves the result at None.
        /// </summary>
        private static ServiceData.contactsType getServiceDataContactsType(contactsType cType)
        {
            ServiceData.contactsType ret = ServiceData.contactsType.None;
            switch (cType)
            {
                case contactsType.ClientsSuppliers:
                    ret = ServiceData.contactsType.ClientsSuppliers;
                    break;
                case contactsType.Clinic:
                    ret = ServiceData.contactsType.Clinic;
                    break;
                case contactsType.Convention:
                    ret = ServiceData.contactsType.Convention;
                    break;
                case contactsType.Patient:
                    ret = ServiceData.contactsType.Patient;
                    break;
                case contactsType.Staff:
                    ret = ServiceData.contactsType.Staff;
                    break;
                case contactsType.ClinicLocation:
                    ret = ServiceData.contactsType.ClinicLocation;
                    break;
                // Labs and Bank break without assigning, so they reach the service as None.
                case contactsType.Labs:
                    break;
                case contactsType.Bank:
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Field-by-field copy of the billing search criteria into the proxy's searchFacturacao
        /// type.
        /// </summary>
        private static ServiceData.searchFacturacao getServiceDataSearchFacturacao(searchFacturacao search)
        {
            ServiceData.searchFacturacao sf = new ServiceData.searchFacturacao();
            sf.Clinic = search.Clinic;
            sf.Convencao = search.Convencao;
            sf.DtFim = search.DtFim;
            sf.DtIni = search.DtIni;
            sf.IdFim = search.IdFim;
            sf.IdIni = search.IdIni;
            sf.JaFacturados = search.JaFacturados;
            sf.JaFacturadosConvencao = search.JaFacturadosConvencao;
            sf.JaFacturadosPaciente = search.JaFacturadosPaciente;
            sf.StaffId = search.StaffId;
            sf.Todos = search.Todos;
            sf.Local = search.Local;
            sf.AnoMes = search.AnoMes;
            sf.Sequencial = search.Sequencial;
            sf.Lote = search.Lote;
            return sf;
        }
        /// <summary>
        /// Builds a new list with one proxy object per input item, in the same order; an empty
        /// input gives an empty list.
        /// </summary>
        private static System.Collections.Generic.List<ServiceData.setFacturacaoConvencao> getServiceDataSetFacturacaoConvencao(System.Collections.Generic.List<setFacturacaoConvencao> fConvencaoList)
        {
            System.Collections.Generic.List<ServiceData.setFacturacaoConvencao> ret = new System.Collections.Generic.List<ServiceData.setFacturacaoConvencao>();
            foreach (setFacturacaoConvencao fc in fConvencaoList)
            {
                ServiceData.setFacturacaoConvencao sfc = new ServiceData.setFacturacaoConvencao();
                sfc.Id = fc.Id;
                sfc.FactConvencaoClinic_ID = fc.FactConvencaoClinic_ID;
                sfc.FactConvencaoDate = fc.FactConvencaoDate;
                sfc.FactConvencaoLote = fc.FactConvencaoLote;
                sfc.FactConvencaoSequencial = fc.FactConvencaoSequencial;
                sfc.FactConvencaoStaff_ID = fc.FactConvencaoStaff_ID;
                sfc.FactConvencaoYearMonth = fc.FactConvencaoYearMonth;
                sfc.FactConvencaoLoteType = fc.FactConvencaoLoteType;
                ret.Add(sfc);
            }
            return ret;
        }
        /// <summary>
        /// Copies the search text and every column flag, so the service receives the same choice of
        /// columns the caller made.
        /// </summary>
        private static ServiceData.SmartPatientSearch getSmartPatientSearch(SmartPatientSearch sps)
        {
            ServiceData.SmartPatientSearch ret = new ServiceData.SmartPatientSearch();
            ret.Text = sps.Text;
            ret.ID = sps.ID;
            ret.Name = sps.Name;
            ret.Birthday = sps.Birthday;
            ret.NIF = sps.NIF;
            ret.NUtente = sps.NUtente;
            ret.ContactPhone = sps.ContactPhone;
            ret.Address = sps.Address;
            ret.PostalCode = sps.PostalCode;
            ret.Region = sps.Region;
            ret.NRequisicao = sps.NRequisicao;
            ret.NBenef = sps.NBenef;
            return ret;
        }


        #endregion

        #region ServiceDocuments
        /// <summary>
        /// Unlike getServiceData, the endpoint comes from a fixed application setting, not from
        /// logInfo, and no proxy is set; logInfo is not read at all.
        /// </summary>
        private static ServiceDocuments.ServiceDocuments getServiceDocuments(logInfo logInfo)
        {
            ServiceDocuments.ServiceDocuments ret = new ServiceDocuments.ServiceDocuments();
            ret.Url = Properties.Settings.Default.Dordebex_ServiceDocuments_ServiceDocuments;
            ServiceDocuments.AutenticationSoapHeader ash = new ServiceDocuments.AutenticationSoapHeader();
            ash.Token = "<WEBSERVICES_TOKEN>";
            ret.AutenticationSoapHeaderValue = ash;
            ret.Timeout = 1800000;

            return ret;
        }
        #endregion

        #region DataBase
        /// <summary>
        /// Rewrites the dbTITANIUM connection string in the application settings, which the table
        /// adapters and runScript read afterwards; in remote mode the call does nothing.
        /// </summary>
        public static void setConnectionString(logInfo logInfo, string ip, string inst, string db, string user, string pass)
        {
            if (IsWebService)
            {
                try
                {
                    string prefix = string.Empty;
                    // Every catalog name except "10000000" gets the SL_ prefix: ip A, inst B, db
                    // 123 give Data Source=A\B;Initial Catalog=SL_123.
                    if (db != "10000000") prefix = "SL_";
                    Properties.Settings.Default["dbTITANIUMConnectionString"] = "Data Source=" + ip + @"\" + inst + ";Initial Catalog=" + prefix + db + ";User Id = " + user + "; Password = " + pass + ";";
                }
                catch (Exception exe)
                {
                    msgBox(logInfo, 80, exe.Message, ip + "|" + inst + "|" + db, MethodBase.GetCurrentMethod().Name);
                }
            }
        }
        /// <summary>
        /// True only for the three listed clientIds; canClinicsLicences uses this to apply expiry
        /// dates instead of the Active flag.
        /// </summary>
        private static bool isDemo(logInfo logInfo)
        {
            if (logInfo.clientId == "10000001" || logInfo.clientId == "10000002" || logInfo.clientId == "10000003") return true;
            return false;
        }
        /// <summary>
        /// Runs a named stored procedure. Its parameters are described by rows of dtParametros with
        /// the columns Nome, Tipo, Valor, Direccao and Dimensao. The result sets go into a DataSet
        /// under the name RESULTADOS, and output parameter values go into an added
        /// PARAMETROS_OUTPUT table. Errors return null.
        /// </summary>
        public static DataSet runScript(logInfo logInfo, string procedure, DataTable dtParametros)
        {
            if (IsWebService)
            {
                try
                {
                    string at = string.Empty;
                    DataSet ds = null;

                    // Fixes a pt-PT culture with day-month-year dates and comma decimals on the
                    // current thread before any values are converted.
                    System.Globalization.CultureInfo ptPT = new System.Globalization.CultureInfo("pt-PT", false);
                    ptPT.DateTimeFormat.ShortDatePattern = "dd-MM-yyyy";
                    ptPT.DateTimeFormat.LongDatePattern = "dd-MM-yyyy HH:mm:ss";
                    ptPT.NumberFormat.CurrencyDecimalSeparator = ",";
                    ptPT.NumberFormat.NumberDecimalSeparator = ",";
                    Application.CurrentCulture = ptPT;

                    using (SqlConnection sqlConn = new SqlConnection(Properties.Settings.Default["dbTITANIUMConnectionString"].ToString()))
                    {
                        at = "1";
                        SqlDataAdapter sqlW0 = new SqlDataAdapter(procedure, sqlConn);
                        sqlW0.SelectCommand.CommandType = CommandType.StoredProcedure;
                        // The command timeout is in seconds: 45 * 60 = 2700, that is 45 minutes.
                        sqlW0.SelectCommand.CommandTimeout = 45 * 60;
                        at = "2";
                        System.Collections.Generic.List<SqlParameter> lstParametros = new System.Collections.Generic.List<SqlParameter>();
                        // Each row becomes one SqlParameter; Nome must carry whatever name form
                        // the procedure expects, because it is used as the parameter name
                        // unchanged.
                        foreach (DataRow dr in dtParametros.Rows)
                        {
                            string Nome = dr["Nome"].ToString().TrimEnd();
                            string Tipo = dr["Tipo"].ToString().TrimEnd();
                            object Valor = dr["Valor"];
                            string Direccao = dr["Direccao"].ToString().TrimEnd();
                            string Dimensao = dr["Dimensao"].ToString().TrimEnd();
                            SqlParameter sqlparam = new SqlParameter();
                            sqlparam.ParameterName = Nome;

                            // Tipo is matched against SQL Server type names in lower case after
                            // trimming trailing spaces; any other text, such as "INT" or "date",
                            // falls back to VarChar.
                            switch (Tipo)
                            {
                                case "bigint": sqlparam.SqlDbType = SqlDbType.BigInt; break;
                                case "binary": sqlparam.SqlDbType = SqlDbType.Binary; break;
                                case "bit": sqlparam.SqlDbType = SqlDbType.Bit; break;
                                case "char": sqlparam.SqlDbType = SqlDbType.Char; break;
                                case "datetime": sqlparam.SqlDbType = SqlDbType.DateTime; break;
                                case "decimal": sqlparam.SqlDbType = SqlDbType.Decimal; break;
                                case "float": sqlparam.SqlDbType = SqlDbType.Float; break;
                                case "image": sqlparam.SqlDbType = SqlDbType.Image; break;
                                case "int": sqlparam.SqlDbType = SqlDbType.Int; break;
                                case "money": sqlparam.SqlDbType = SqlDbType.Money; break;
                                case "nchar": sqlparam.SqlDbType = SqlDbType.NChar; break;
                                case "ntext": sqlparam.SqlDbType = SqlDbType.NText; break;
                                case "nvarchar": sqlparam.SqlDbType = SqlDbType.NVarChar; break;
                                case "real": sqlparam.SqlDbType = SqlDbType.Real; break;
                                case "smallint": sqlparam.SqlDbType = SqlDbType.SmallInt; break;
                                case "text": sqlparam.SqlDbType = SqlDbType.Text; break;
                                case "tinyint": sqlparam.SqlDbType = SqlDbType.TinyInt; break;
                                case "uniqueidentifier": sqlparam.SqlDbType = SqlDbType.UniqueIdentifier; break;
                                case "varbinary": sqlparam.SqlDbType = SqlDbType.VarBinary; break;
                                case "varchar": sqlparam.SqlDbType = SqlDbType.VarChar; break;
                                default: sqlparam.SqlDbType = SqlDbType.VarChar; break;
                            }

                            // Only the exact text "Input" makes an input parameter; every other
                            // Direccao value, including empty, produces an output parameter, and
                            // Valor is then ignored.
                            if (Direccao == "Input")
                                sqlparam.SqlValue = Valor;
                            else
                            {
                                sqlparam.Direction = ParameterDirection.Output;
                                // Output parameters need a Size; a Dimensao that is not an integer
                                // makes Convert throw, which ends the call in the generic catch
                                // with null.
                                sqlparam.Size = Convert.ToInt32(Dimensao);
                                lstParametros.Add(sqlparam);
                            }
                            sqlW0.SelectCommand.Parameters.Add(sqlparam);
                        }

                        at = "3";
                        ds = new DataSet();
                        // If the procedure returns several result sets, Fill names them
                        // RESULTADOS, RESULTADOS1 and so on; output parameter values are only
                        // available after Fill has read the results.
                        sqlW0.Fill(ds, "RESULTADOS");

                        at = "4";
                        // One row per output parameter, holding its name and its value converted
                        // to a string in the culture set above.
                        DataTable dtOUT = new DataTable("PARAMETROS_OUTPUT");
                        dtOUT.Columns.Add("NOME");
                        dtOUT.Columns.Add("VALOR");
                        ds.Tables.Add(dtOUT);
                        foreach (SqlParameter dr in lstParametros)
                        {
                            DataRow drNew = dtOUT.NewRow();
                            drNew["NOME"] = dr.ParameterName;
                            drNew["VALOR"] = dr.Value.ToString();
                            dtOUT.Rows.Add(drNew);
                        }
                    }
                    return ds;
                }
                catch (SqlException sqlex)
                {
                    // Direct-mode failures are only logged, not shown, and the caller gets null.
                    setError(logInfo, 415, sqlex.Message, procedure, MethodBase.GetCurrentMethod().Name + "(SqlException)");
                    return null;
                }
                catch (Exception exe)
                {
                    setError(logInfo, 415, exe.Message, procedure, MethodBase.GetCurrentMethod().Name);
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wTH = getServiceData(logInfo);
                    // In remote mode the same parameter table is sent to the service, which
                    // returns the DataSet itself, without a byte-array step.
                    return wTH.runScript(getServiceDataLogInfo(logInfo), procedure, dtParametros);
                }
                catch (Exception exe)
                {
                    msgBox(logInfo, 415, exe.Message, procedure, MethodBase.GetCurrentMethod().Name + "(E)");
                    return null;
                }
                finally { Cursor.Current = Cursors.Default; }
            }
        }
        #endregion

        #region Error / msg
        /// <summary>
        /// Passes the error to posUtils.msgBoxError, then logs it with setError; if the logging
        /// itself fails, its error text is shown in a second message box.
        /// </summary>
        public static void msgBox(logInfo logInfo, long errorID, string exeption, string comment, string trace)
        {
            posUtils.msgBoxError(errorID, exeption);
            string log = setError(logInfo, errorID, exeption, comment, trace);
            if (log != string.Empty) MessageBox.Show(log);
        }
        /// <summary>
        /// Records one error row and returns an empty string on success or the exception text if
        /// recording failed; msgBox relies on this return value to decide whether to show a
        /// message.
        /// </summary>
        public static string setError(logInfo logInfo, long errorID, string exeption, string comment, string trace)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ErrorsDataTable dtErrors = new dbTITANIUM.ErrorsDataTable();
                    // Needs at least one row in logInfo.staffRow, because the user name is read
                    // from row 0; an empty or missing table throws here, and the message of that
                    // exception is returned. The machine name is prefixed to the exception text as
                    // MachineName|text.
                    dtErrors.AddErrorsRow(DateTime.Now, logInfo.clientId, logInfo.version, logInfo.staffRow[0].Utilizador,
                        logInfo.programId, errorID, logInfo.MachineName + "|" + exeption, comment, trace);
                    ErrorsTableAdapter taErrors = new ErrorsTableAdapter();
                    taErrors.Update(dtErrors);
                    return string.Empty;
                }
                catch (Exception ex)
                {
                    return ex.Message;
                }
            }
            else
            {
                try
                {
                    // In remote mode the service records the error, using the converted logInfo.
                    ServiceData.ServiceData wTH = getServiceData(logInfo);
                    wTH.setError(getServiceDataLogInfo(logInfo), errorID, exeption, comment, trace);
                    return string.Empty;
                }
                catch (Exception ex)
                {
                    return ex.Message;
                }
            }
        }
        #endregion

        #region ClinicsLicences

        /// <summary>
        /// Generic lookup through the ProgramsFindable adapter's _herculePoirot query, driven by
        /// Id, a parameter string and a column name; both modes return null on failure, and only
        /// remote mode shows a message.
        /// </summary>
        public static DataTable herculePoirot(logInfo logInfo, long Id, string parameters, string column)
        {
            if (IsWebService)
            {
                try
                {
                    System.Data.DataTable dt_GetData = new System.Data.DataTable();
                    ProgramsFindableTableAdapter taGetDataProgramsFindable = new ProgramsFindableTableAdapter();
                    dt_GetData = taGetDataProgramsFindable._herculePoirot(Id, parameters, column);
                    return dt_GetData;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 81, sqlEx.Message, Id + "|" + parameters + "-" + column, MethodBase.GetCurrentMethod().Name + "(SqlException)");
                    return null;
                }
                catch (Exception exe)
                {
                    setError(logInfo, 81, exe.Message, Id + "|" + parameters + "-" + column, MethodBase.GetCurrentMethod().Name);
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData wTH = getServiceData(logInfo);
                    // This service method returns a DataTable directly, while the patient and
                    // licence calls below receive bytes that must be deserialized.
                    return wTH.herculePoirot(getServiceDataLogInfo(logInfo), Id, parameters, column);
                }
                catch (Exception exe)
                {
                    msgBox(logInfo, 81, exe.Message, Id + "|" + parameters + "-" + column, MethodBase.GetCurrentMethod().Name + "(E)");
                    return null;
                }
                finally { Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        /// <summary>
        /// Patient lookup by one column and a text value, through the Patient adapter's
        /// _herculePoirot2 query or the service; errors are reported under code 699.
        /// </summary>
        public static dbTITANIUM.PatientDataTable herculePoirot4Patient(logInfo logInfo, string column, string text)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientDataTable dt_GetData = new dbTITANIUM.PatientDataTable();
                    PatientTableAdapter taPatient = new PatientTableAdapter();
                    dt_GetData = taPatient._herculePoirot2(column, text);
                    return dt_GetData;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 699, sqlEx.Message, column + "|" + text, MethodBase.GetCurrentMethod().Name + "(SqlException)");
                    return null;
                }
                catch (Exception exe)
                {
                    setError(logInfo, 699, exe.Message, column + "|" + text, MethodBase.GetCurrentMethod().Name);
                    return null;
                }
            }
            else
            {
                byte[] rBytes = null;
                dbTITANIUM.PatientDataTable dt_GetData = new dbTITANIUM.PatientDataTable();
                try
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData wTH = getServiceData(logInfo);
                    rBytes = wTH.herculePoirot4Patient(getServiceDataLogInfo(logInfo), column, text);
                    // The bytes must hold a PatientDataTable that passes the DataTypeBinder check;
                    // a different table type fails in the cast and ends in the catch with null.
                    dt_GetData = (dbTITANIUM.PatientDataTable)DeserializeData(rBytes);
                    return dt_GetData;
                }
                catch (Exception exe)
                {
                    msgBox(logInfo, 699, exe.Message, column + "|" + text, MethodBase.GetCurrentMethod().Name + "(E)");
                    return null;
                }
                finally { Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        /// <summary>
        /// Patient search over the columns whose flags are set in sps; direct mode turns the flags
        /// into a pipe-delimited column list for _Find_SmartPatient, and remote mode sends the
        /// flags themselves.
        /// </summary>
        public static dbTITANIUM.PatientDataTable herculePoirotSmartPatient(logInfo logInfo, SmartPatientSearch sps)
        {
            if (IsWebService)
            {
                try
                {
                    // Names are appended in fixed order, each preceded by a pipe, and a closing
                    // pipe is added: ID and Name selected give "|ID|Name|".
                    string cols = "";
                    if (sps.ID) cols += "|ID";
                    if (sps.Name) cols += "|Name";
                    if (sps.Birthday) cols += "|Birthday";
                    if (sps.NIF) cols += "|NIF";
                    if (sps.NUtente) cols += "|NUtente";
                    if (sps.ContactPhone) cols += "|ContactPhone";
                    if (sps.Address) cols += "|Address";
                    if (sps.PostalCode) cols += "|PostalCode";
                    if (sps.Region) cols += "|Region";
                    // These two entries carry their own trailing pipe, so NRequisicao alone gives
                    // "|NRequisicao||".
                    if (sps.NRequisicao) cols += "|NRequisicao|";
                    if (sps.NBenef) cols += "|NBenef|";
                    cols += "|";
                    // With no flag set the list is only the closing pipe, so the search is
                    // refused, logged as error 999, and null returned without a query.
                    if (cols == "|")
                    {
                        setError(logInfo, 999, "no columns selected", sps.Text, MethodBase.GetCurrentMethod().Name);
                        return null;
                    }
                    dbTITANIUM.PatientDataTable dt_GetData = new dbTITANIUM.PatientDataTable();
                    PatientTableAdapter taPatient = new PatientTableAdapter();
                    dt_GetData = taPatient._Find_SmartPatient(sps.Text, cols);
                    return dt_GetData;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 999, sqlEx.Message, sps.Text, MethodBase.GetCurrentMethod().Name + "(SqlException)");
                    return null;
                }
                catch (Exception exe)
                {
                    setError(logInfo, 999, exe.Message, sps.Text, MethodBase.GetCurrentMethod().Name);
                    return null;
                }
            }
            else
            {
                byte[] rBytes = null;
                dbTITANIUM.PatientDataTable dt_GetData = new dbTITANIUM.PatientDataTable();
                try
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData wTH = getServiceData(logInfo);
                    // The flags travel as the proxy's SmartPatientSearch, and the reply is a
                    // serialized PatientDataTable.
                    rBytes = wTH.herculePoirotSmartPatient(getServiceDataLogInfo(logInfo), getSmartPatientSearch(sps));
                    dt_GetData = (dbTITANIUM.PatientDataTable)DeserializeData(rBytes);
                    return dt_GetData;
                }
                catch (Exception exe)
                {
                    msgBox(logInfo, 999, exe.Message, sps.Text, MethodBase.GetCurrentMethod().Name + "(E)");
                    return null;
                }
                finally { Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }

        /// <summary>
        /// Rereads this machine's licence row by logInfo.ClinicsLicences_ID, timing the round trip.
        /// It refreshes logInfo.dateNow and the row's access time from the server date, blends the
        /// timing into Latency, and saves the row. It returns the row's Indice as text: empty when
        /// no row is found, and "Red" after any exception.
        /// </summary>
        public static string setLatency(logInfo logInfo)
        {
            string at = "0";
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                at = "1";
                dbTITANIUM.ClinicsLicencesDataTable dtLicences = new dbTITANIUM.ClinicsLicencesDataTable();
                at = "3";
                // Only the getClinicsLicencesByID call is timed, so the figure covers one lookup
                // in whichever mode is active.
                DateTime dtStart = DateTime.Now;
                dtLicences = getClinicsLicencesByID(logInfo);
                DateTime dtEnd = DateTime.Now;
                at = "4";
                if (dtLicences != null && dtLicences.Rows.Count > 0)
                {
                    at = "5";
                    // Server time from the SERVERDATE column replaces the local clock in
                    // logInfo.dateNow, so later date logic follows the server.
                    logInfo.dateNow = Convert.ToDateTime(dtLicences[0]["SERVERDATE"]);
                    dtLicences[0].LastAccess = Convert.ToDateTime(dtLicences[0]["SERVERDATE"]);
                    // Latency is the mean of the stored value and the new measurement, in 100 ns
                    // ticks: stored 2,000,000 and measured 1,000,000 give 1,500,000, so older
                    // samples weigh less each time.
                    dtLicences[0].Latency = (dtLicences[0].Latency + dtEnd.Subtract(dtStart).Ticks) / 2;
                    at = "5.1";
                    // Operating system, bit count and framework are filled from logInfo only where
                    // the row has no value yet, so existing values are kept.
                    if (dtLicences[0].IsOperatingSystemNull()) dtLicences[0].OperatingSystem = logInfo.OS_Name;
                    if (dtLicences[0].IsBitsNull()) dtLicences[0].Bits = logInfo.OS_Bits;
                    if (dtLicences[0].IsNetFrameworkNull()) dtLicences[0].NetFramework = logInfo.NetFramework;

                    at = "6";
                    // Rows with an ID at or above 99988877700000 are read but never written back.
                    if (dtLicences[0].ID < 99988877700000L)
                        setClinicsLicences(logInfo, dtLicences);
                    at = "7";
                    // The value returned comes from the row read at the start, with the fields
                    // changed above.
                    return dtLicences[0]["Indice"].ToString();
                }
                return string.Empty;
            }
            catch (Exception exe)
            {
                msgBox(logInfo, 668, exe.Message, at + "|" + logInfo.ClinicsLicences_ID.ToString(), MethodBase.GetCurrentMethod().Name);
                // The at marker in the logged comment shows how far the method got before failing.
                return "Red";
            }
            finally { Cursor.Current = System.Windows.Forms.Cursors.Default; }
        }
        /// <summary>
        /// Reads the licence row(s) for logInfo.ClinicsLicences_ID, so that ID must be set first,
        /// as canClinicsLicences does; the result is null on failure and can be empty when no row
        /// matches.
        /// </summary>
        public static dbTITANIUM.ClinicsLicencesDataTable getClinicsLicencesByID(logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ClinicsLicencesDataTable selectClinicsLicences = new dbTITANIUM.ClinicsLicencesDataTable();
                    ClinicsLicencesTableAdapter taClinicsLicences = new ClinicsLicencesTableAdapter();
                    selectClinicsLicences = taClinicsLicences._GetDataByID(logInfo.ClinicsLicences_ID);
                    return selectClinicsLicences;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 668, sqlEx.Message, logInfo.MachineName + "|" + logInfo.ClinicsLicences_ID.ToString(), MethodBase.GetCurrentMethod().Name + "(SqlException)");
                    return null;
                }
                catch (Exception exe)
                {
                    setError(logInfo, 668, exe.Message, logInfo.MachineName + "|" + logInfo.ClinicsLicences_ID.ToString(), MethodBase.GetCurrentMethod().Name);
                    return null;
                }
            }
            else
            {
                byte[] rBytes = null;
                dbTITANIUM.ClinicsLicencesDataTable selectClinicsLicences = new dbTITANIUM.ClinicsLicencesDataTable();
                try
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData wTH = getServiceData(logInfo);
                    // The service receives the whole converted logInfo and picks the ID from it.
                    rBytes = wTH.getClinicsLicencesByID(getServiceDataLogInfo(logInfo));
                    selectClinicsLicences = (dbTITANIUM.ClinicsLicencesDataTable)DeserializeData(rBytes);
                    return selectClinicsLicences;
                }
                catch (Exception exe)
                {
                    msgBox(logInfo, 668, exe.Message, logInfo.MachineName + "|" + logInfo.ClinicsLicences_ID.ToString(), MethodBase.GetCurrentMethod().Name + "(E)");
                    return null;
                }
                finally { Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        /// <summary>
        /// Reads licence rows by machine identity; in direct mode the key is the machine name and
        /// Sid joined with a pipe, as in "PC1|S-1-5".
        /// </summary>
        public static dbTITANIUM.ClinicsLicencesDataTable getClinicsLicencesByUniqueID(logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ClinicsLicencesDataTable selectClinicsLicences = new dbTITANIUM.ClinicsLicencesDataTable();
                    ClinicsLicencesTableAdapter taClinicsLicences = new ClinicsLicencesTableAdapter();
                    // The key format must match the UniqueID stored when the licence row was
                    // created, or no row is found.
                    selectClinicsLicences = taClinicsLicences._GetByUniqueID(logInfo.MachineName + "|" + logInfo.Sid);
                    return selectClinicsLicences;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 626, sqlEx.Message, logInfo.MachineName + "|" + logInfo.Sid, MethodBase.GetCurrentMethod().Name + "(SqlException)");
                    return null;
                }
                catch (Exception exe)
                {
                    setError(logInfo, 626, exe.Message, logInfo.MachineName + "|" + logInfo.Sid, MethodBase.GetCurrentMethod().Name);
                    return null;
                }
            }
            else
            {
                byte[] rBytes = null;
                dbTITANIUM.ClinicsLicencesDataTable selectClinicsLicences = new dbTITANIUM.ClinicsLicencesDataTable();
                try
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData wTH = getServiceData(logInfo);
                    rBytes = wTH.getClinicsLicencesByUniqueID(getServiceDataLogInfo(logInfo));
                    selectClinicsLicences = (dbTITANIUM.ClinicsLicencesDataTable)DeserializeData(rBytes);
                    return selectClinicsLicences;
                }
                catch (Exception exe)
                {
                    msgBox(logInfo, 626, exe.Message, logInfo.MachineName + "|" + logInfo.Sid, MethodBase.GetCurrentMethod().Name + "(E)");
                    return null;
                }
                finally { Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        /// <summary>
        /// Finds the licence for this machine and returns its ClinicsLocations_ID, or -1 when there
        /// is none usable or the lookup fails. It always goes through the ServiceData proxy,
        /// whatever IsWebService says. A first visit registers an inactive row, and a match stores
        /// its ID in logInfo before setLatency rereads it.
        /// </summary>
        public static long canClinicsLicences(logInfo logInfo)
        {
            string uniqueID = string.Empty;
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;


                uniqueID = logInfo.Sid;
                DateTime dtStart = DateTime.Now;
                // The timing brackets the service call and the deserialization, and becomes the
                // first Latency of a newly registered row.
                ServiceData.ServiceData wTH = getServiceData(logInfo);
                byte[] rBytes = wTH.getClinicsLicencesByUniqueID(getServiceDataLogInfo(logInfo));
                dbTITANIUM.ClinicsLicencesDataTable selectClinicsLicences = (dbTITANIUM.ClinicsLicencesDataTable)DeserializeData(rBytes);
                DateTime dtEnd = DateTime.Now;
                // An unknown machine is registered as inactive, with location 0, and the call
                // returns -1, so the machine cannot proceed until the row is marked Active
                // elsewhere.
                if (selectClinicsLicences.Rows.Count == 0)
                {
                    selectClinicsLicences = new dbTITANIUM.ClinicsLicencesDataTable();
                    var r = selectClinicsLicences.NewClinicsLicencesRow();
                    r.MachineName = logInfo.MachineName;
                    r.UniqueID = uniqueID;
                    r.LastAccess = DateTime.Now;
                    r.ClinicsLocations_ID = 0;
                    r.Latency = dtEnd.Subtract(dtStart).Ticks;
                    r.Active = false;
                    r.OperatingSystem = logInfo.OS_Name;
                    r.Bits = logInfo.OS_Bits;
                    r.NetFramework = logInfo.NetFramework;
                    // Only demo clients get an expiry 30 days after registration; other rows are
                    // saved without one.
                    if (isDemo(logInfo)) r.ExpirationDate = DateTime.Now.AddDays(30);
                    selectClinicsLicences.AddClinicsLicencesRow(r);
                    setClinicsLicences(logInfo, selectClinicsLicences);
                    return -1;
                }

                string indice = string.Empty;
                foreach (dbTITANIUM.ClinicsLicencesRow r in selectClinicsLicences.Rows)
                {
                    // Demo clients are matched by date: the first row whose ExpirationDate is not
                    // yet past wins, and expired rows are passed over.
                    if (isDemo(logInfo))
                    {
                        if (DateTime.Compare(DateTime.Now, r.ExpirationDate) > 0)
                        { }
                        else
                        {
                            logInfo.ClinicsLicences_ID = r.ID;
                            setLatency(logInfo);
                            return r.ClinicsLocations_ID;
                        }
                    }
                    else
                    {
                        // Other clients take the first row whose Active column is set and true;
                        // rows with a null or false Active are skipped.
                        if (r.IsActiveNull()) continue;
                        if (!r.Active) continue;

                        // The ID must be stored in logInfo before setLatency, because setLatency
                        // looks the row up by logInfo.ClinicsLicences_ID.
                        logInfo.ClinicsLicences_ID = r.ID;
                        setLatency(logInfo);
                        return r.ClinicsLocations_ID;
                    }
                }
                // Reached when rows exist but none is active, or for demo clients when every row
                // has expired.
                return -1;
            }
            catch (Exception exe)
            {
                msgBox(logInfo, 626, exe.Message, uniqueID, MethodBase.GetCurrentMethod().Name + "(E)");
                // Any failure, including a reply that cannot be deserialized, is shown to the user
                // and reported as -1, the same value as an unlicensed machine.
                return -1;
            }
            finally { Cursor.Current = System.Windows.Forms.Cursors.Default; }
        }
        #endregion
    }
}
