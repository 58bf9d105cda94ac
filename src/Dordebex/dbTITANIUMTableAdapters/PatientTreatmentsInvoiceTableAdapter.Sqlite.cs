/*
 * Gives the PatientTreatmentsInvoice table adapter its SQLite side: a connection, a data adapter
 * whose insert, update and delete commands are generated from the column list, and an indexed
 * collection of 25 SQL commands behind the query methods. Every command in the collection is built
 * by Command with slot 0 for a return value and the named parameters after it. Order then moves
 * some of those parameters so that slots 1 onward follow the matching method's argument order, and
 * Query binds the method's arguments to those slots by position. The connection, the collection
 * and the adapter are each created on first access, and the Connection setter passes a new
 * connection to all of them. Each filled table goes through TableAdapterBase.TwoDecimals before it
 * is returned.
 */
namespace Dordebex.dbTITANIUMTableAdapters {
    using System.Linq;
    using global::Mono.Data.Sqlite;

    /// <summary>
    /// The other half of the adapter, on SQLite: connection, data adapter, the command collection and the queries.
    /// The commands of the collection keep the stored procedures' shape that the methods of the first half rely on:
    /// slot 0 stands for the return value and the arguments follow from slot 1, in the order of the method.
    /// </summary>
    public partial class PatientTreatmentsInvoiceTableAdapter {

        // The columns after ID, in the order of Insert and Update.
        private static readonly string[] DataColumns = {
            "Patient_ID", "Staff_ID", "AppointmentDate", "Convencao", "NBenef", "ConvencaoValue", "NAutorization", "NRequisicao", "PatientValue", "StaffValue",
            "TotalValue", "TreatmentCode", "Treatment_ID", "FactConvencao", "FactConvencaoClinic_ID", "FactConvencaoDate", "FactStaff", "FactStaffGuID",
            "PatientValueDiscount", "Recibo", "ReciboGuID", "Piece", "ClinicsLocations_ID", "FactConvencaoYearMonth", "FactConvencaoLote",
            "FactConvencaoSequencial", "FactConvencaoStaff_ID", "Quantity", "FactConvencaoLoteType", "RequesterCode_CentroSaude", "RequesterCode_Medico",
            "PatientDiary_ID", "Appointment_ID", "DataEntrega", "DataExecucao", "PatientEpisode_ID", "ToExecute", "Position", "FactConvencaoNDevolucao",
            "FactConvencaoCanDefact", "DataFacturacao", "NRequisicaoDate", "ClinicalReportsDestinations_ID", "ClinicalReportsDestinations_ByWho",
            "ClinicalReportsDestinations_Date", "ClinicalReportsDestinations_DateDelivery", "TypeOrigem", "SPMS_IdMcdt", "Isento", "PNP" };

        // The order of the _Insert command's arguments.
        private const string InsertColumns = "Patient_ID, Staff_ID, AppointmentDate, Convencao, NBenef, NRequisicao, NAutorization, Treatment_ID, TreatmentCode, Piece, " +
            "TotalValue, PatientValue, ConvencaoValue, StaffValue, FactConvencao, FactConvencaoDate, FactStaff, FactStaffGuID, PatientValueDiscount, Recibo, ReciboGuID, " +
            "FactConvencaoClinic_ID, ClinicsLocations_ID, FactConvencaoYearMonth, FactConvencaoSequencial, FactConvencaoLote, FactConvencaoStaff_ID, Quantity, " +
            "FactConvencaoLoteType, RequesterCode_Medico, RequesterCode_CentroSaude, PatientDiary_ID, Appointment_ID, DataExecucao, DataEntrega, PatientEpisode_ID, " +
            "ToExecute, Position, FactConvencaoNDevolucao, FactConvencaoCanDefact, NRequisicaoDate, DataFacturacao, ClinicalReportsDestinations_ID, " +
            "ClinicalReportsDestinations_ByWho, ClinicalReportsDestinations_Date, ClinicalReportsDestinations_DateDelivery, TypeOrigem, SPMS_IdMcdt, Isento, PNP";

        // The lines of a convention's billing run (convention, clinic, month) and the last place (lote and sequence, qt lines a lote) given in it.
        private const string BilledRun = "FROM PatientTreatmentsInvoice WHERE FactConvencao = 1 AND Convencao = @Convencao AND FactConvencaoClinic_ID = @FactConvencaoClinic_ID " +
            "AND FactConvencaoYearMonth = @FactConvencaoYearMonth";
        /// <summary>
        /// P is the run's highest place, counted across lotes as (lote - 1) * Qt + sequence, or 0
        /// when the run has no billed line. For example, with Qt 10, lote 3 sequence 4 gives 2 * 10
        /// + 4 = 24. The count assumes that every lote of the run holds Qt lines.
        /// </summary>
        private const string LastPlace = "SELECT IFNULL(MAX((FactConvencaoLote - 1) * @Qt + FactConvencaoSequencial), 0) AS P " + BilledRun;

        /// <summary>
        /// Built by InitAdapter on the first read of Adapter. Query and Fill reassign its
        /// SelectCommand on every call.
        /// </summary>
        private SqliteDataAdapter _adapter;

        /// <summary>
        /// Created from the application settings' connection string on the first read of
        /// Connection, unless the setter supplied one earlier.
        /// </summary>
        private SqliteConnection _connection;

        /// <summary>
        /// The position of each command is the index that Query, Fill and Order use, so these
        /// indexes must stay in step with InitCommandCollection.
        /// </summary>
        private SqliteCommand[] _commandCollection;

        public PatientTreatmentsInvoiceTableAdapter() {
            // This flag affects only Fill. Query always fills a new, empty table.
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Lazy: the first access builds the insert, update and delete commands, and through them
        /// opens the path to Connection.
        /// </summary>
        protected internal SqliteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal SqliteConnection Connection {
            get {
                if ((this._connection == null)) {
                    // Only the connection object is created here. It is opened by the adapter's
                    // Fill and Update, or by the parameter-based Update overload.
                    this._connection = new SqliteConnection(global::Dordebex.Properties.Settings.Default.dbTITANIUMConnectionString);
                }
                return this._connection;
            }
            set {
                // The field is assigned before CommandCollection is read. If the collection does
                // not exist yet, it is built at that point, and its commands pick up this new
                // connection through the getter.
                this._connection = value;
                // The adapter's SelectCommand needs no separate step, because it is always one of
                // these commands.
                foreach (SqliteCommand cmd in this.CommandCollection) {
                    cmd.Connection = value;
                }
                // An adapter not built yet gets the new connection later, when InitAdapter reads
                // Connection.
                if ((this._adapter != null)) {
                    this._adapter.InsertCommand.Connection = value;
                    this._adapter.UpdateCommand.Connection = value;
                    this._adapter.DeleteCommand.Connection = value;
                }
            }
        }

        protected SqliteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// When true, Fill empties the table before loading it. When false, the loaded rows are
        /// merged into the rows already there.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        private void InitAdapter() {
            this._adapter = new SqliteDataAdapter();
            // The SET list also writes ID, taken from the current value through the trailing @ID
            // parameter.
            string[] update = DataColumns.Concat(new[] { "ID" }).ToArray();
            // A row is written only while it still holds the values it was read with (null matches null).
            string where = " WHERE ID = @Original_ID AND " + string.Join(" AND ", DataColumns.Select(c => c + " IS @Original_" + c));
            // ID is left out of the column list, so SQLite assigns the row id. The following
            // SELECT reads the new row back by last_insert_rowid().
            this._adapter.InsertCommand = this.AdapterCommand("INSERT INTO PatientTreatmentsInvoice (" + string.Join(", ", DataColumns) + ") VALUES (@" + string.Join(", @", DataColumns) +
                "); SELECT * FROM PatientTreatmentsInvoice WHERE ID = last_insert_rowid()", DataColumns, new string[0]);
            // The trailing SELECT uses the current @ID, so it returns the row as written even if
            // ID itself was changed. When a column differs from its original value, the WHERE
            // matches nothing and no row is read back.
            this._adapter.UpdateCommand = this.AdapterCommand("UPDATE PatientTreatmentsInvoice SET " + string.Join(", ", update.Select(c => c + " = @" + c)) + where +
                "; SELECT * FROM PatientTreatmentsInvoice WHERE ID = @ID", DataColumns, new[] { "ID" }.Concat(DataColumns).ToArray(), "ID");
            // The written row is read back (the new ID), as the designer's SELECT after INSERT and UPDATE does.
            this._adapter.InsertCommand.UpdatedRowSource = global::System.Data.UpdateRowSource.FirstReturnedRecord;
            // Without these settings, the DataTable row would keep its client-side ID after an
            // insert.
            this._adapter.UpdateCommand.UpdatedRowSource = global::System.Data.UpdateRowSource.FirstReturnedRecord;
            // Delete has no current values. Its parameters are Original_ID followed by the
            // originals of every column, so a row changed by someone else since it was read is not
            // deleted.
            this._adapter.DeleteCommand = this.AdapterCommand("DELETE FROM PatientTreatmentsInvoice" + where, new string[0], new[] { "ID" }.Concat(DataColumns).ToArray());
        }

        // The parameters: the current values, then the original ones (Original_), then the current values of the last columns.
        private SqliteCommand AdapterCommand(string sql, string[] current, string[] original, params string[] last) {
            // Parameters are added in a fixed sequence, so the parameter-based Update overload can
            // set them by index: 50 current values, then Original_ID and 50 originals, then @ID,
            // 102 in all.
            SqliteCommand cmd = new SqliteCommand(sql, this.Connection);
            foreach (string c in current) {
                cmd.Parameters.Add(new SqliteParameter("@" + c) { SourceColumn = c });
            }
            foreach (string c in original) {
                // SourceVersion Original makes the adapter bind the value the row was loaded with,
                // not its edited value.
                cmd.Parameters.Add(new SqliteParameter("@Original_" + c) { SourceColumn = c, SourceVersion = global::System.Data.DataRowVersion.Original });
            }
            foreach (string c in last) {
                // The last parameters let a column that appears among the originals also be bound
                // by its current value, as the update command does with ID.
                cmd.Parameters.Add(new SqliteParameter("@" + c) { SourceColumn = c });
            }
            return cmd;
        }

        // Slot 0 is the return value; the named parameters follow in the order they first appear in the query.
        private SqliteCommand Command(string sql) {
            SqliteCommand cmd = new SqliteCommand(sql, this.Connection);
            // The return-value slot is never set or read in the methods shown. It only keeps the
            // argument slots starting at 1.
            cmd.Parameters.Add(new SqliteParameter("@RETURN_VALUE"));
            // A name used several times, such as @Convencao in query 2, becomes one parameter
            // bound once. For query 10, the names appear as @Convencao, @FactConvencaoClinic_ID,
            // @FactConvencaoYearMonth, @Qt, which already matches its method's arguments, so query
            // 10 needs no Order call.
            foreach (string name in global::System.Text.RegularExpressions.Regex.Matches(sql, @"@\w+").Cast<global::System.Text.RegularExpressions.Match>().Select(m => m.Value).Distinct()) {
                cmd.Parameters.Add(new SqliteParameter(name));
            }
            return cmd;
        }

        private void InitCommandCollection() {
            // Each query's columns: a line's own, with the ones given in the dictionary computed instead.
            System.Func<string, System.Collections.Generic.Dictionary<string, string>, string> select = (id, computed) =>
                id + ", " + string.Join(", ", DataColumns.Select(c => computed.ContainsKey(c) ? computed[c] + " AS " + c : c));
            // Commands are identified only by their position in this array. Inserting or removing
            // a query shifts every later index, including those passed to Order below and to
            // Query.
            this._commandCollection = new[] {
                // 0
                "SELECT * FROM PatientTreatmentsInvoice",
                // 1: a cancelled receipt leaves its lines without receipt.
                "UPDATE PatientTreatmentsInvoice SET Recibo = 0, ReciboGuID = NULL WHERE ReciboGuID = @ReciboGuID",
                // 2: accao 2 records the lines' invoice (ft) and whether it was sent, 3 their credit note (nc); then the lines.
                "UPDATE PatientTreatmentsInvoice SET FactOnlineFtGuID = CASE WHEN @Accao = 2 THEN @FtGuID ELSE FactOnlineFtGuID END, " +
                "FactOnlineFtSent = CASE WHEN @Accao = 2 THEN @FtSent ELSE FactOnlineFtSent END, " +
                "FactOnlineNcGuID = CASE WHEN @Accao = 3 THEN @NcGuID ELSE FactOnlineNcGuID END, FactOnlineNcSent = CASE WHEN @Accao = 3 THEN @NcSent ELSE FactOnlineNcSent END " +
                "WHERE @Accao IN (2, 3) AND FactConvencao = 1 AND FactConvencaoYearMonth = @FactConvencaoYearMonth AND Convencao = @Convencao AND ID >= @Ini AND (@Fim = 0 OR ID <= @Fim) " +
                "AND (IFNULL(@NRequisicao, '') = '' OR NRequisicao = @NRequisicao); " +
                "SELECT * FROM PatientTreatmentsInvoice WHERE FactConvencao = 1 AND FactConvencaoYearMonth = @FactConvencaoYearMonth AND Convencao = @Convencao " +
                "AND ID >= @Ini AND (@Fim = 0 OR ID <= @Fim) AND (IFNULL(@NRequisicao, '') = '' OR NRequisicao = @NRequisicao) ORDER BY FactConvencaoLote, FactConvencaoSequencial",
                // 3: a billed run's lines of one lote type (cab) and lote (id; 0: all) to send online.
                "SELECT * FROM PatientTreatmentsInvoice WHERE FactConvencao = 1 AND Convencao = @Convencao AND FactConvencaoYearMonth = @FactConvencaoYearMonth " +
                "AND FactConvencaoLoteType = @FactConvencaoLoteType AND (@FactConvencaoLote = 0 OR FactConvencaoLote = @FactConvencaoLote) " +
                "AND IFNULL(FactConvencaoCanDefact, 1) = @FactConvencaoCanDefact ORDER BY FactConvencaoLote, FactConvencaoSequencial",
                // 4
                "SELECT * FROM PatientTreatmentsInvoice WHERE PatientDiary_ID = @PatientDiary_ID ORDER BY ID",
                // 5: the patient's lines given by the doctor.
                "SELECT * FROM PatientTreatmentsInvoice WHERE Patient_ID = @Patient_ID AND (IFNULL(@Staff_ID, '') = '' OR Staff_ID = @Staff_ID) ORDER BY AppointmentDate, ID",
                // 6: the patient's lines still to pay.
                "SELECT * FROM PatientTreatmentsInvoice WHERE Patient_ID = @Patient_ID AND IFNULL(Recibo, 0) = 0 AND IFNULL(PatientValue, 0) <> 0 ORDER BY AppointmentDate, ID",
                // 7
                "SELECT * FROM PatientTreatmentsInvoice WHERE Convencao = @Convencao AND NRequisicao = @NRequisicao ORDER BY ID",
                // 8: the lines to bill of the lote type (area) up to the month, placed after the run's last place: qt lines a lote.
                "SELECT " + select("ID", new System.Collections.Generic.Dictionary<string, string> {
                    { "FactConvencaoClinic_ID", "@FactConvencaoClinic_ID" }, { "FactConvencaoYearMonth", "@FactConvencaoYearMonth" }, { "FactConvencaoStaff_ID", "@FactConvencaoStaff_ID" },
                    { "FactConvencaoLote", "(P + N - 1) / @Qt + 1" }, { "FactConvencaoSequencial", "(P + N - 1) % @Qt + 1" } }) +
                " FROM (SELECT *, row_number() OVER (ORDER BY AppointmentDate, ID) AS N FROM PatientTreatmentsInvoice" +
                " WHERE IFNULL(FactConvencao, 0) = 0 AND Convencao = @Convencao AND FactConvencaoLoteType = @FactConvencaoLoteType" +
                " AND CAST(strftime('%Y%m', AppointmentDate) AS INTEGER) <= @FactConvencaoYearMonth), (" + LastPlace + ") ORDER BY N",
                // 9: a run's lines of a lote type and lote (0: all); resume: one row a lote, with its totals and number of lines.
                "SELECT " + select("ID", new System.Collections.Generic.Dictionary<string, string>()) + " " + BilledRun + " AND FactConvencaoLoteType = @FactConvencaoLoteType AND (@FactConvencaoLote = 0 OR FactConvencaoLote = @FactConvencaoLote) AND NOT @Resume " +
                "UNION ALL SELECT " + select("MIN(ID)", new System.Collections.Generic.Dictionary<string, string> {
                    { "ConvencaoValue", "SUM(ConvencaoValue)" }, { "PatientValue", "SUM(PatientValue)" }, { "StaffValue", "SUM(StaffValue)" }, { "TotalValue", "SUM(TotalValue)" },
                    { "FactConvencaoSequencial", "MAX(FactConvencaoSequencial)" } }) + " " +
                BilledRun + " AND FactConvencaoLoteType = @FactConvencaoLoteType AND (@FactConvencaoLote = 0 OR FactConvencaoLote = @FactConvencaoLote) AND @Resume " +
                "GROUP BY FactConvencaoLote ORDER BY FactConvencaoLote, FactConvencaoSequencial",
                // 10: the next place of the run.
                "SELECT @Convencao AS Convencao, @FactConvencaoClinic_ID AS FactConvencaoClinic_ID, @FactConvencaoYearMonth AS FactConvencaoYearMonth, " +
                "P / @Qt + 1 AS FactConvencaoLote, P % @Qt + 1 AS FactConvencaoSequencial FROM (" + LastPlace + ")",
                // 11: the doctor's lines of the dates not yet billed to him, to recompute their values.
                "SELECT * FROM PatientTreatmentsInvoice WHERE AppointmentDate >= date(@DtIni) AND AppointmentDate < date(@DtFim, '+1 day') AND Staff_ID = @Staff_ID " +
                "AND IFNULL(FactStaff, 0) = 0 ORDER BY AppointmentDate, ID",
                // 12: insurer billing search: every criterion applies when given (numbers other than 0, texts not empty); Todos: billed or not.
                "SELECT * FROM PatientTreatmentsInvoice WHERE (@IdIni = 0 OR ID >= @IdIni) AND (@IdFim = 0 OR ID <= @IdFim) " +
                "AND AppointmentDate >= date(@DtIni) AND AppointmentDate < date(@DtFim, '+1 day') AND (@Todos OR IFNULL(FactConvencao, 0) = @JaFacturados) " +
                "AND IFNULL(Convencao, '') <> '' AND (IFNULL(@Convencao, '') = '' OR Convencao = @Convencao) AND (IFNULL(@Staff_ID, '') = '' OR Staff_ID = @Staff_ID) " +
                "AND (IFNULL(@Clinic, '') = '' OR FactConvencaoClinic_ID = @Clinic) AND (IFNULL(@Local, '') = '' OR ClinicsLocations_ID = @Local) " +
                "AND (@AnoMes = 0 OR FactConvencaoYearMonth = @AnoMes) AND (@Sequencial = 0 OR FactConvencaoSequencial = @Sequencial) AND (@Lote = 0 OR FactConvencaoLote = @Lote) " +
                "ORDER BY AppointmentDate, ID",
                // 13: doctor billing search; billed to the insurer / paid by the patient: 0 either, 1 yes, 2 no.
                "SELECT * FROM PatientTreatmentsInvoice WHERE (@IdIni = 0 OR ID >= @IdIni) AND (@IdFim = 0 OR ID <= @IdFim) " +
                "AND AppointmentDate >= date(@DtIni) AND AppointmentDate < date(@DtFim, '+1 day') AND (@Todos OR IFNULL(FactStaff, 0) = @JaFacturados) " +
                "AND (@JaFacturadosConvencao = 0 OR IFNULL(FactConvencao, 0) = (@JaFacturadosConvencao = 1)) AND (@JaFacturadosPaciente = 0 OR IFNULL(Recibo, 0) = (@JaFacturadosPaciente = 1)) " +
                "AND (IFNULL(@Convencao, '') = '' OR Convencao = @Convencao) AND (IFNULL(@Staff_ID, '') = '' OR Staff_ID = @Staff_ID) " +
                "AND (IFNULL(@Local, '') = '' OR ClinicsLocations_ID = @Local) ORDER BY Staff_ID, AppointmentDate, ID",
                // 14: PNP lines of the dates and location (0: all); Flag 1: sent to SPMS, 2: not sent, otherwise all.
                "SELECT * FROM PatientTreatmentsInvoice WHERE PNP = 1 AND AppointmentDate >= date(@DtIni) AND AppointmentDate < date(@DtFim, '+1 day') " +
                "AND (@ClinicsLocations_ID = 0 OR ClinicsLocations_ID = @ClinicsLocations_ID) " +
                "AND CASE @Flag WHEN 1 THEN IFNULL(SPMS_IdMcdt, '') <> '' WHEN 2 THEN IFNULL(SPMS_IdMcdt, '') = '' ELSE 1 END ORDER BY AppointmentDate, ID",
                // 15: the patient's lines of the doctor (or of none) still without report.
                "SELECT * FROM PatientTreatmentsInvoice WHERE Patient_ID = @Patient_ID AND PatientDiary_ID IS NULL AND (Staff_ID IS NULL OR Staff_ID = @Staff_ID) ORDER BY AppointmentDate, ID",
                // 16: one line's values from the convention's price of the treatment (or code), the doctor's own price before the general one, for
                // qt acts: the patient pays his part less the discount (%); the doctor gets objectType 1: objectValue % of the total, 2: objectValue
                // an act, otherwise nothing.
                "SELECT @Staff_ID AS Staff_ID, @Treatment_ID AS Treatment_ID, @TreatmentCode AS TreatmentCode, @Convencao AS Convencao, @Quantity AS Quantity, " +
                "IFNULL(p.[Value], 0) * @Quantity AS TotalValue, IFNULL(p.ConvencaoValue, 0) * @Quantity AS ConvencaoValue, " +
                "IFNULL(p.PatientValue, 0) * @Quantity * (100 - @Discount) / 100 AS PatientValue, IFNULL(p.PatientValue, 0) * @Quantity * @Discount / 100 AS PatientValueDiscount, " +
                "CASE @ObjectType WHEN 1 THEN IFNULL(p.[Value], 0) * @Quantity * @ObjectValue / 100 WHEN 2 THEN @ObjectValue * @Quantity ELSE 0 END AS StaffValue " +
                "FROM (SELECT 1) LEFT JOIN (SELECT * FROM Prices WHERE Table_ID = @Convencao AND (Treatment_ID = @Treatment_ID OR Code = @TreatmentCode) " +
                "AND IFNULL(Staff_ID, '') IN ('', @Staff_ID) ORDER BY Treatment_ID = @Treatment_ID DESC, Staff_ID = @Staff_ID DESC LIMIT 1) AS p",
                // 17
                "INSERT INTO PatientTreatmentsInvoice (" + InsertColumns + ") VALUES (@" + InsertColumns.Replace(", ", ", @") + ")",
                // 18: the lines with reports for the destination (0: all), delivered or not, of the report dates (tipoPesq 1: of the delivery dates).
                "SELECT * FROM PatientTreatmentsInvoice WHERE ClinicalReportsDestinations_ID IS NOT NULL AND (ClinicalReportsDestinations_DateDelivery IS NOT NULL) = @Sent " +
                "AND CASE @TipoPesq WHEN 1 THEN ClinicalReportsDestinations_DateDelivery ELSE ClinicalReportsDestinations_Date END >= date(@DtIni) " +
                "AND CASE @TipoPesq WHEN 1 THEN ClinicalReportsDestinations_DateDelivery ELSE ClinicalReportsDestinations_Date END < date(@DtFim, '+1 day') " +
                "AND (@ClinicalReportsDestinations_ID = 0 OR ClinicalReportsDestinations_ID = @ClinicalReportsDestinations_ID) ORDER BY ClinicalReportsDestinations_Date, ID",
                // 19: billed when a billing date is given; unbilled (all null) otherwise.
                "UPDATE PatientTreatmentsInvoice SET FactConvencao = @FactConvencaoDate IS NOT NULL, FactConvencaoDate = @FactConvencaoDate, " +
                "FactConvencaoClinic_ID = @FactConvencaoClinic_ID, FactConvencaoYearMonth = @FactConvencaoYearMonth, FactConvencaoSequencial = @FactConvencaoSequencial, " +
                "FactConvencaoLote = @FactConvencaoLote, FactConvencaoStaff_ID = @FactConvencaoStaff_ID, FactConvencaoLoteType = @FactConvencaoLoteType WHERE ID = @ID",
                // 20: the line billed to the doctor under the GuID, or unbilled without one; unbilling with ToDo other than 0 unbills
                // the other lines of the line's doctor billing too.
                "UPDATE PatientTreatmentsInvoice SET FactStaff = 0, FactStaffGuID = NULL WHERE @ToDo <> 0 AND @FactStaffGuID IS NULL AND ID <> @ID " +
                "AND FactStaffGuID = (SELECT FactStaffGuID FROM PatientTreatmentsInvoice WHERE ID = @ID); " +
                "UPDATE PatientTreatmentsInvoice SET FactStaff = @FactStaffGuID IS NOT NULL, FactStaffGuID = @FactStaffGuID WHERE ID = @ID",
                // 21
                "UPDATE PatientTreatmentsInvoice SET PatientValue = @PatientValue, PatientValueDiscount = @PatientValueDiscount, Recibo = 1, ReciboGuID = @ReciboGuID WHERE ID = @ID",
                // 22
                "UPDATE PatientTreatmentsInvoice SET PatientDiary_ID = @PatientDiary_ID WHERE ID = @ID",
                // 23
                "UPDATE PatientTreatmentsInvoice SET Staff_ID = @Staff_ID, StaffValue = @StaffValue WHERE ID = @ID",
                // 24: ID: one line or several, separated by commas.
                "UPDATE PatientTreatmentsInvoice SET ClinicalReportsDestinations_ByWho = @Staff_ID, ClinicalReportsDestinations_DateDelivery = @DateDelivery " +
                "WHERE ',' || @ID || ',' LIKE '%,' || ID || ',%'",
            }.Select(this.Command).ToArray();
            // The arguments are set by position, in the order of the methods, not of the queries.
            this.Order(2, "@Accao", "@FactConvencaoYearMonth", "@Convencao", "@Ini", "@Fim", "@NRequisicao", "@FtGuID", "@FtSent", "@NcGuID", "@NcSent");
            // Without reordering, query 8's parameters would appear as @FactConvencaoClinic_ID,
            // @FactConvencaoYearMonth, @Qt, @FactConvencaoStaff_ID, @Convencao,
            // @FactConvencaoLoteType, because the computed columns come first in its SQL.
            this.Order(8, "@Convencao", "@FactConvencaoLoteType", "@FactConvencaoClinic_ID", "@FactConvencaoYearMonth", "@Qt", "@FactConvencaoStaff_ID");
            // Query 9: the names are used in both branches of the UNION, but each is still one
            // parameter, so one reordering covers both.
            this.Order(9, "@Convencao", "@FactConvencaoLoteType", "@FactConvencaoClinic_ID", "@FactConvencaoYearMonth", "@FactConvencaoLote", "@Resume");
            // Query 16: the price lookup needs each argument once, whatever the order in which the
            // names appear in its SELECT list.
            this.Order(16, "@Staff_ID", "@Treatment_ID", "@TreatmentCode", "@Convencao", "@Discount", "@ObjectType", "@ObjectValue", "@Quantity");
            // Query 18: @Sent appears first, but @TipoPesq appears before the dates. This call
            // moves it to the end.
            this.Order(18, "@Sent", "@DtIni", "@DtFim", "@ClinicalReportsDestinations_ID", "@TipoPesq");
            // Query 19: @ID is last in the SQL's WHERE, but it is first in the argument order.
            this.Order(19, "@ID", "@FactConvencaoDate", "@FactConvencaoClinic_ID", "@FactConvencaoYearMonth", "@FactConvencaoSequencial", "@FactConvencaoLote", "@FactConvencaoStaff_ID", "@FactConvencaoLoteType");
            this.Order(20, "@ID", "@FactStaffGuID", "@ToDo");
            // Query 21: @ID moves from last to slot 1, and the three values follow in SET order.
            this.Order(21, "@ID", "@PatientValue", "@PatientValueDiscount", "@ReciboGuID");
            // Query 22: swaps the two parameters so that @ID is slot 1.
            this.Order(22, "@ID", "@PatientDiary_ID");
            // Query 23: @ID moves from last to slot 1.
            this.Order(23, "@ID", "@Staff_ID", "@StaffValue");
            // Query 24: @ID moves from last to slot 1, ahead of @Staff_ID and @DateDelivery.
            this.Order(24, "@ID", "@Staff_ID", "@DateDelivery");
        }

        private void Order(int index, params string[] names) {
            // Uses the field and not CommandCollection, because this is called only from
            // InitCommandCollection after the field is assigned.
            SqliteParameterCollection parameters = this._commandCollection[index].Parameters;
            for (int i = 0; i < names.Length; i++) {
                SqliteParameter p = parameters[names[i]];
                parameters.Remove(p);
                parameters.Insert(i + 1, p);
            }
        }

        // Runs a query of the collection with the values in the order of its parameters.
        private dbTITANIUM.PatientTreatmentsInvoiceDataTable Query(int index, params object[] values) {
            // The commands are shared objects. A parameter left without a value in this call keeps
            // the value from the previous run of the same command.
            SqliteCommand command = this.CommandCollection[index];
            for (int i = 0; i < values.Length; i++) {
                // Slot 0 is skipped. A null argument is sent as DBNull, so SQL tests such as
                // IFNULL(@Staff_ID, '') see a SQL NULL.
                command.Parameters[i + 1].Value = values[i] ?? global::System.DBNull.Value;
            }
            // The adapter's select command is swapped on every call, so two queries on one adapter
            // must not run at the same time.
            this.Adapter.SelectCommand = command;
            dbTITANIUM.PatientTreatmentsInvoiceDataTable dataTable = new dbTITANIUM.PatientTreatmentsInvoiceDataTable();
            // The adapter opens the connection for the fill if it is closed, and leaves it as it
            // found it.
            this.Adapter.Fill(dataTable);
            global::Dordebex.TableAdapterBase.TwoDecimals(dataTable);
            return dataTable;
        }

        public virtual int Fill(dbTITANIUM.PatientTreatmentsInvoiceDataTable dataTable) {
            // Query 0 reads the whole table without parameters.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Returns the number of rows the adapter added or refreshed.
            int rows = this.Adapter.Fill(dataTable);
            global::Dordebex.TableAdapterBase.TwoDecimals(dataTable);
            return rows;
        }

        public virtual dbTITANIUM.PatientTreatmentsInvoiceDataTable GetData() {
            // Unlike Fill, this returns a new table, so ClearBeforeFill plays no part.
            return this.Query(0);
        }

        public virtual int Update(dbTITANIUM.PatientTreatmentsInvoiceDataTable dataTable) {
            // The adapter runs InsertCommand, UpdateCommand or DeleteCommand for each added,
            // modified or deleted row. The compare-with-originals WHERE applies to both updates
            // and deletes.
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // Same as the table overload, but only for the given rows.
            return this.Adapter.Update(dataRows);
        }

        /// <summary>
        /// Writes one row without a DataTable by using the adapter's UpdateCommand directly. The
        /// row is changed only if every Original_ argument still equals the stored value, compared
        /// with IS so that null matches null.
        /// </summary>
        public virtual int Update(long Patient_ID, string Staff_ID, System.Nullable<System.DateTime> AppointmentDate, string Convencao, string NBenef, System.Nullable<decimal> ConvencaoValue, string NAutorization, string NRequisicao, System.Nullable<decimal> PatientValue, System.Nullable<decimal> StaffValue, System.Nullable<decimal> TotalValue, string TreatmentCode, string Treatment_ID, System.Nullable<bool> FactConvencao, string FactConvencaoClinic_ID, System.Nullable<System.DateTime> FactConvencaoDate, System.Nullable<bool> FactStaff, System.Nullable<long> FactStaffGuID, System.Nullable<decimal> PatientValueDiscount, System.Nullable<bool> Recibo, System.Nullable<long> ReciboGuID, string Piece, System.Nullable<long> ClinicsLocations_ID, System.Nullable<int> FactConvencaoYearMonth, System.Nullable<short> FactConvencaoLote, System.Nullable<short> FactConvencaoSequencial, string FactConvencaoStaff_ID, System.Nullable<byte> Quantity, string FactConvencaoLoteType, string RequesterCode_CentroSaude, string RequesterCode_Medico, System.Nullable<long> PatientDiary_ID, System.Nullable<long> Appointment_ID, System.Nullable<System.DateTime> DataEntrega, System.Nullable<System.DateTime> DataExecucao, System.Nullable<long> PatientEpisode_ID, System.Nullable<bool> ToExecute, System.Nullable<long> Position, System.Nullable<int> FactConvencaoNDevolucao, System.Nullable<bool> FactConvencaoCanDefact, System.Nullable<System.DateTime> DataFacturacao, System.Nullable<System.DateTime> NRequisicaoDate, System.Nullable<long> ClinicalReportsDestinations_ID, string ClinicalReportsDestinations_ByWho, System.Nullable<System.DateTime> ClinicalReportsDestinations_Date, System.Nullable<System.DateTime> ClinicalReportsDestinations_DateDelivery, string TypeOrigem, string SPMS_IdMcdt, System.Nullable<bool> Isento, System.Nullable<bool> PNP, long Original_ID, long Original_Patient_ID, string Original_Staff_ID, System.Nullable<System.DateTime> Original_AppointmentDate, string Original_Convencao, string Original_NBenef, System.Nullable<decimal> Original_ConvencaoValue, string Original_NAutorization, string Original_NRequisicao, System.Nullable<decimal> Original_PatientValue, System.Nullable<decimal> Original_StaffValue, System.Nullable<decimal> Original_TotalValue, string Original_TreatmentCode, string Original_Treatment_ID, System.Nullable<bool> Original_FactConvencao, string Original_FactConvencaoClinic_ID, System.Nullable<System.DateTime> Original_FactConvencaoDate, System.Nullable<bool> Original_FactStaff, System.Nullable<long> Original_FactStaffGuID, System.Nullable<decimal> Original_PatientValueDiscount, System.Nullable<bool> Original_Recibo, System.Nullable<long> Original_ReciboGuID, string Original_Piece, System.Nullable<long> Original_ClinicsLocations_ID, System.Nullable<int> Original_FactConvencaoYearMonth, System.Nullable<short> Original_FactConvencaoLote, System.Nullable<short> Original_FactConvencaoSequencial, string Original_FactConvencaoStaff_ID, System.Nullable<byte> Original_Quantity, string Original_FactConvencaoLoteType, string Original_RequesterCode_CentroSaude, string Original_RequesterCode_Medico, System.Nullable<long> Original_PatientDiary_ID, System.Nullable<long> Original_Appointment_ID, System.Nullable<System.DateTime> Original_DataEntrega, System.Nullable<System.DateTime> Original_DataExecucao, System.Nullable<long> Original_PatientEpisode_ID, System.Nullable<bool> Original_ToExecute, System.Nullable<long> Original_Position, System.Nullable<int> Original_FactConvencaoNDevolucao, System.Nullable<bool> Original_FactConvencaoCanDefact, System.Nullable<System.DateTime> Original_DataFacturacao, System.Nullable<System.DateTime> Original_NRequisicaoDate, System.Nullable<long> Original_ClinicalReportsDestinations_ID, string Original_ClinicalReportsDestinations_ByWho, System.Nullable<System.DateTime> Original_ClinicalReportsDestinations_Date, System.Nullable<System.DateTime> Original_ClinicalReportsDestinations_DateDelivery, string Original_TypeOrigem, string Original_SPMS_IdMcdt, System.Nullable<bool> Original_Isento, System.Nullable<bool> Original_PNP, long ID) {
            // The sequence of this array must match the UpdateCommand parameters exactly: current
            // values in DataColumns order, Original_ID and the originals, then the new ID.
            object[] values = { Patient_ID, Staff_ID, AppointmentDate, Convencao, NBenef, ConvencaoValue, NAutorization, NRequisicao, PatientValue, StaffValue, TotalValue, TreatmentCode, Treatment_ID, FactConvencao, FactConvencaoClinic_ID, FactConvencaoDate, FactStaff, FactStaffGuID, PatientValueDiscount, Recibo, ReciboGuID, Piece, ClinicsLocations_ID, FactConvencaoYearMonth, FactConvencaoLote, FactConvencaoSequencial, FactConvencaoStaff_ID, Quantity, FactConvencaoLoteType, RequesterCode_CentroSaude, RequesterCode_Medico, PatientDiary_ID, Appointment_ID, DataEntrega, DataExecucao, PatientEpisode_ID, ToExecute, Position, FactConvencaoNDevolucao, FactConvencaoCanDefact, DataFacturacao, NRequisicaoDate, ClinicalReportsDestinations_ID, ClinicalReportsDestinations_ByWho, ClinicalReportsDestinations_Date, ClinicalReportsDestinations_DateDelivery, TypeOrigem, SPMS_IdMcdt, Isento, PNP,
                Original_ID, Original_Patient_ID, Original_Staff_ID, Original_AppointmentDate, Original_Convencao, Original_NBenef, Original_ConvencaoValue, Original_NAutorization, Original_NRequisicao, Original_PatientValue, Original_StaffValue, Original_TotalValue, Original_TreatmentCode, Original_Treatment_ID, Original_FactConvencao, Original_FactConvencaoClinic_ID, Original_FactConvencaoDate, Original_FactStaff, Original_FactStaffGuID, Original_PatientValueDiscount, Original_Recibo, Original_ReciboGuID, Original_Piece, Original_ClinicsLocations_ID, Original_FactConvencaoYearMonth, Original_FactConvencaoLote, Original_FactConvencaoSequencial, Original_FactConvencaoStaff_ID, Original_Quantity, Original_FactConvencaoLoteType, Original_RequesterCode_CentroSaude, Original_RequesterCode_Medico, Original_PatientDiary_ID, Original_Appointment_ID, Original_DataEntrega, Original_DataExecucao, Original_PatientEpisode_ID, Original_ToExecute, Original_Position, Original_FactConvencaoNDevolucao, Original_FactConvencaoCanDefact, Original_DataFacturacao, Original_NRequisicaoDate, Original_ClinicalReportsDestinations_ID, Original_ClinicalReportsDestinations_ByWho, Original_ClinicalReportsDestinations_Date, Original_ClinicalReportsDestinations_DateDelivery, Original_TypeOrigem, Original_SPMS_IdMcdt, Original_Isento, Original_PNP,
                ID };
            SqliteCommand command = this.Adapter.UpdateCommand;
            for (int i = 0; i < values.Length; i++) {
                // The index starts at 0, unlike in Query, because AdapterCommand adds no
                // return-value slot.
                command.Parameters[i].Value = values[i] ?? global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // The connection is opened only when needed, and its earlier state is kept so that a
            // caller's open connection is not closed here.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                // When the originals no longer match, the UPDATE changes nothing, and the result
                // reports no changed row.
                return command.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was closed before the call is closed again.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        public virtual dbTITANIUM.PatientTreatmentsInvoiceDataTable _FactConvencaoOnline(byte Accao, int FactConvencaoYearMonth, string Convencao, long Ini, long Fim, string NRequisicao, long FtGuID, bool FtSent, long NcGuID, bool NcSent) {
            // The rows come back after the UPDATE has run, so with Accao 2 or 3 they already show
            // the new invoice or credit note values. Any other Accao only reads the lines.
            return this.Query(2, Accao, FactConvencaoYearMonth, Convencao, Ini, Fim, NRequisicao, FtGuID, FtSent, NcGuID, NcSent);
        }

        public virtual dbTITANIUM.PatientTreatmentsInvoiceDataTable _Get4Online(string Convencao, int FactConvencaoYearMonth, string FactConvencaoLoteType, long FactConvencaoLote, bool FactConvencaoCanDefact) {
            // FactConvencaoLote 0 selects every lote of the lote type. FactConvencaoCanDefact true
            // also matches lines where that column is null.
            return this.Query(3, Convencao, FactConvencaoYearMonth, FactConvencaoLoteType, FactConvencaoLote, FactConvencaoCanDefact);
        }

        public virtual dbTITANIUM.PatientTreatmentsInvoiceDataTable _GetByPatientDiaryID(long PatientDiary_ID) {
            // Returns the lines linked to one report, ordered by ID.
            return this.Query(4, PatientDiary_ID);
        }

        public virtual dbTITANIUM.PatientTreatmentsInvoiceDataTable _GetByPatientID(long Patient_ID, string Staff_ID) {
            // A null or empty Staff_ID returns the patient's lines from every doctor.
            return this.Query(5, Patient_ID, Staff_ID);
        }

        public virtual dbTITANIUM.PatientTreatmentsInvoiceDataTable _GetByPatientID4Receipt(long Patient_ID) {
            // A null Recibo counts as unpaid, and a null or zero PatientValue is left out.
            return this.Query(6, Patient_ID);
        }

        /// <summary>
        /// Both the convention and the requisition number must match exactly. A null argument
        /// matches no line.
        /// </summary>
        public virtual dbTITANIUM.PatientTreatmentsInvoiceDataTable _GetByPatientNRequisicao(string Convencao, string NRequisicao) {
            return this.Query(7, Convencao, NRequisicao);
        }

        public virtual dbTITANIUM.PatientTreatmentsInvoiceDataTable _GetDataBy_FactConvencaoGetLotes(string Convencao, string FactConvencaoLoteType, string FactConvencaoClinic_ID, int FactConvencaoYearMonth, short Qt, string FactConvencaoStaff_ID) {
            // The lote and sequence are computed per row and are not stored. Example, with Qt 10
            // and last place P 24: row N 1 gives 24 / 10 + 1 = lote 3 and 24 % 10 + 1 = sequence
            // 5, and row N 7 gives 30, which is lote 4, sequence 1. The clinic, month and staff
            // columns show the arguments, not the stored values.
            return this.Query(8, Convencao, FactConvencaoLoteType, FactConvencaoClinic_ID, FactConvencaoYearMonth, Qt, FactConvencaoStaff_ID);
        }

        public virtual dbTITANIUM.PatientTreatmentsInvoiceDataTable _GetDataBy_FactConvencaoGetLotesFinal(string Convencao, string FactConvencaoLoteType, string FactConvencaoClinic_ID, int FactConvencaoYearMonth, short FactConvencaoLote, bool Resume) {
            // Resume false returns the run's lines. Resume true returns one row per lote with
            // MIN(ID) and the sums. Its remaining columns are SQLite bare columns, taken from one
            // of the lote's rows.
            return this.Query(9, Convencao, FactConvencaoLoteType, FactConvencaoClinic_ID, FactConvencaoYearMonth, FactConvencaoLote, Resume);
        }

        public virtual dbTITANIUM.PatientTreatmentsInvoiceDataTable _GetDataBy_FactConvencaoGetSequencial(string Convencao, string FactConvencaoClinic_ID, int FactConvencaoYearMonth, short Qt) {
            // Always returns one row, because LastPlace aggregates. An empty run gives P 0, so
            // lote 1, sequence 1. With Qt 10 and P 30: 30 / 10 + 1 = lote 4, 30 % 10 + 1 =
            // sequence 1.
            return this.Query(10, Convencao, FactConvencaoClinic_ID, FactConvencaoYearMonth, Qt);
        }

        public virtual dbTITANIUM.PatientTreatmentsInvoiceDataTable _GetDataBy_UpdateValueMedic(System.DateTime DtIni, System.DateTime DtFim, string Staff_ID) {
            // DtFim counts as a whole day: lines before the start of the following day are
            // included. Equal DtIni and DtFim select a single day.
            return this.Query(11, DtIni, DtFim, Staff_ID);
        }

        public virtual dbTITANIUM.PatientTreatmentsInvoiceDataTable _GetFacturacaoConvencaoByFilter(long IdIni, long IdFim, System.DateTime DtIni, System.DateTime DtFim, bool Todos, bool JaFacturados, string Convencao, string Staff_ID, string Clinic, string Local, int AnoMes, short Sequencial, short Lote) {
            return this.Query(12, IdIni, IdFim, DtIni, DtFim, Todos, JaFacturados, Convencao, Staff_ID, Clinic, Local, AnoMes, Sequencial, Lote);
        }

        public virtual dbTITANIUM.PatientTreatmentsInvoiceDataTable _GetFacturacaoStaffByFilter(long IdIni, long IdFim, System.DateTime DtIni, System.DateTime DtFim, bool Todos, bool JaFacturados, short JaFacturadosConvencao, short JaFacturadosPaciente, string Convencao, string Staff_ID, string Local) {
            // JaFacturadosConvencao and JaFacturadosPaciente compare (@x = 1), which is 1 or 0,
            // with the flag read as 0 when null. For example, JaFacturadosPaciente 2 keeps only
            // lines whose Recibo is 0 or null.
            return this.Query(13, IdIni, IdFim, DtIni, DtFim, Todos, JaFacturados, JaFacturadosConvencao, JaFacturadosPaciente, Convencao, Staff_ID, Local);
        }

        public virtual dbTITANIUM.PatientTreatmentsInvoiceDataTable _GetListPNP(System.DateTime DtIni, System.DateTime DtFim, long ClinicsLocations_ID, int Flag) {
            // ClinicsLocations_ID 0 covers every location. A line counts as sent when SPMS_IdMcdt
            // is neither null nor empty.
            return this.Query(14, DtIni, DtFim, ClinicsLocations_ID, Flag);
        }

        public virtual dbTITANIUM.PatientTreatmentsInvoiceDataTable _getTreatmentsForReport(long Patient_ID, string Staff_ID) {
            // A line with no doctor is returned whatever Staff_ID is passed.
            return this.Query(15, Patient_ID, Staff_ID);
        }

        public virtual dbTITANIUM.PatientTreatmentsInvoiceDataTable _GetValues(string Staff_ID, string Treatment_ID, string TreatmentCode, string Convencao, decimal Discount, short ObjectType, decimal ObjectValue, byte Quantity) {
            // Always one row: the LEFT JOIN from (SELECT 1) keeps it even when no price matches,
            // and then every value is 0. Example, Value 50, PatientValue 10, Quantity 2, Discount
            // 25: TotalValue 100, PatientValue 15, PatientValueDiscount 5. ObjectType 1 with
            // ObjectValue 40 gives StaffValue 40, and ObjectType 2 with ObjectValue 12 gives 24.
            return this.Query(16, Staff_ID, Treatment_ID, TreatmentCode, Convencao, Discount, ObjectType, ObjectValue, Quantity);
        }

        public virtual dbTITANIUM.PatientTreatmentsInvoiceDataTable _searchByClinicalReportsDestinations(bool Sent, System.DateTime DtIni, System.DateTime DtFim, long ClinicalReportsDestinations_ID, int TipoPesq) {
            // Sent true returns only delivered reports and false only undelivered ones. TipoPesq 1
            // applies the date range to the delivery date, and any other value applies it to the
            // report date. The order is always by report date.
            return this.Query(18, Sent, DtIni, DtFim, ClinicalReportsDestinations_ID, TipoPesq);
        }
    }
}
