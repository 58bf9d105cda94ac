/*
 * Exercises posAccessBD's treatments, convention billing, receipt, price, act-limit and
 * current-account calls, first in direct mode on a local SQLite file and then through a separate
 * host process. TreatmentsBillingTests seeds invoice lines with raw SQL through Line and Sql and
 * calls posAccessBD with a logInfo for staff ana. It checks the returned tables, or reads the file
 * with Query. TreatmentsBillingServiceTests starts the host on its own database, points the
 * library's settings and logInfo at the host's port and turns IsWebService off, so every call goes
 * to the host. Each instance works in its own temporary directory, removed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using Xunit;

namespace Dordebex.Tests
{
    /// <summary>
    /// Treatments, treatment invoices and their billing (insurer lotes, receipts), conventions, prices and act limits, and the
    /// current account, through posAccessBD in direct mode (IsWebService true) on a database made from dbTITANIUM.sql.
    /// </summary>
    public class TreatmentsBillingTests : IDisposable
    {
        /// <summary>
        /// Every instance gets a fresh directory, so no two tests share a database file.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "billing-" + Guid.NewGuid().ToString("N"));
        readonly string db;
        readonly posObjects.logInfo logInfo = Staff("ana");

        public TreatmentsBillingTests()
        {
            db = LoginTests.LocalDatabase(dir);
        }

        public void Dispose()
        {
            // A delete that throws IOException is ignored so that cleanup does not fail the test.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        internal static posObjects.logInfo Staff(string id)
        {
            // Static and internal so the service test class uses the same staff. The staff table
            // holds one row whose ID and Utilizador both equal id.
            var logInfo = new posObjects.logInfo { clientId = "10000001", localId = "posto1", staffRow = new dbTITANIUM.StaffDataTable() };
            var staff = logInfo.staffRow.NewStaffRow();
            staff.ID = staff.Utilizador = id;
            logInfo.staffRow.AddStaffRow(staff);
            return logInfo;
        }

        [Fact]
        public void TreatmentsAreInsertedAndTheComboListsTheActiveOnes()
        {
            var dt = new dbTITANIUM.TreatmentsDataTable();
            dt.AddTreatmentsRow(Treatment(dt, "T1", "Consulta", true));
            // insertTreatments returns the inserted treatment's ID.
            Assert.Equal("T1", posAccessBD.insertTreatments(logInfo, dt));
            // A fresh table for the second treatment, so the call carries only T2.
            dt = new dbTITANIUM.TreatmentsDataTable();
            dt.AddTreatmentsRow(Treatment(dt, "T2", "Amálgama", false));
            posAccessBD.insertTreatments(logInfo, dt);

            // true lists only active treatments. false adds the inactive T2, placed before T1.
            Assert.Equal(new[] { "T1" }, posAccessBD.getTreatments4Combo(logInfo, true).Select(r => r.ID));
            Assert.Equal(new[] { "T2", "T1" }, posAccessBD.getTreatments4Combo(logInfo, false).Select(r => r.ID));
        }

        [Fact]
        public void ConventionBillingPlacesTheLinesInLotesAfterTheRunsLastPlace()
        {
            // Five lines for patient 7: three ADSE lines in January on days 5, 3 and 9, one ADSE
            // line in February and one SAMS line. Only the three January ADSE lines belong to run
            // 202401.
            long[] ids = { Line("ADSE", "2024-01-05"), Line("ADSE", "2024-01-03"), Line("ADSE", "2024-01-09"), Line("ADSE", "2024-02-01"), Line("SAMS", "2024-01-04") };

            // Three lines of January, in date order, two a lote.
            var lotes = posAccessBD.getPatientTreatmentsFactConvencaoGetLotes(logInfo, "ADSE", "A", "C1", 202401, 2);
            // Trace with two places a lote: ids[1] (day 3) takes 1/1, ids[0] (day 5) takes 1/2,
            // and ids[2] (day 9) opens lote 2 at 2/1. The date sets the order, not the order of
            // insertion.
            Assert.Equal(new[] { $"{ids[1]}:1/1", $"{ids[0]}:1/2", $"{ids[2]}:2/1" }, lotes.Select(r => $"{r.ID}:{r.FactConvencaoLote}/{r.FactConvencaoSequencial}"));
            // The staff comes from logInfo and the clinic from the call's argument.
            Assert.True(lotes.All(r => r.FactConvencaoStaff_ID == "ana" && r.FactConvencaoClinic_ID == "C1"));
            // facturar stores the places given to the three lines; the call reports 1.
            Assert.Equal(1, posAccessBD.setPatientTreatmentsInvoice_FactConvencao(logInfo, Bill(lotes), "facturar"));

            // The run goes on after its last place: the next line takes lote 2, place 2.
            var next = posAccessBD.getPatientTreatmentsFactConvencaoGetSequencial(logInfo, "ADSE", "C1", 202401, 2);
            Assert.Equal("2/2", $"{next[0].FactConvencaoLote}/{next[0].FactConvencaoSequencial}");
            // The late line falls later in the same month, so it belongs to run 202401 and takes
            // 2/2.
            long late = Line("ADSE", "2024-01-20");
            lotes = posAccessBD.getPatientTreatmentsFactConvencaoGetLotes(logInfo, "ADSE", "A", "C1", 202401, 2);
            Assert.Equal(new[] { $"{late}:2/2" }, lotes.Select(r => $"{r.ID}:{r.FactConvencaoLote}/{r.FactConvencaoSequencial}"));
            posAccessBD.setPatientTreatmentsInvoice_FactConvencao(logInfo, Bill(lotes), "facturar");

            // The resume gives one row a lote with its totals; a lote's lines come in their order.
            var resume = posAccessBD.getPatientTreatmentsFactConvencaoGetLotesFinal(logInfo, "ADSE", "A", "C1", 202401, 0, true);
            // Each lote holds two lines of 10 to the insurer, so both totals are 20.00. Replace
            // keeps the check the same under a culture that prints a decimal comma.
            Assert.Equal(new[] { "1:2:20.00", "2:2:20.00" }, resume.Select(r => $"{r.FactConvencaoLote}:{r.FactConvencaoSequencial}:{r.ConvencaoValue:0.00}".Replace(',', '.')));
            // With false and lote 2, the lines of that lote come back, the day-9 line before the
            // day-20 line.
            Assert.Equal(new[] { ids[2], late }, posAccessBD.getPatientTreatmentsFactConvencaoGetLotesFinal(logInfo, "ADSE", "A", "C1", 202401, 2, false).Select(r => r.ID));

            // Unbilling clears the line's billing fields; the others stay billed.
            posAccessBD.setPatientTreatmentsInvoice_FactConvencao(logInfo, Bill(lotes), "desfacturar");
            // Bill(lotes) holds only the late line, so only that line is cleared, and Query prints
            // its nulled lote and place as empty, giving False||. Rows come newest first: late,
            // ids[2], ids[1].
            Assert.Equal(new[] { "False||", "True|2|1", "True|1|1" }, Query($"SELECT FactConvencao, FactConvencaoLote, FactConvencaoSequencial FROM PatientTreatmentsInvoice WHERE ID IN ({late}, {ids[2]}, {ids[1]}) ORDER BY AppointmentDate DESC"));
        }

        [Fact]
        public void AReceiptTakesThePatientsLinesAndItsCancellationGivesThemBack()
        {
            long a = Line("ADSE", "2024-01-05"), b = Line("ADSE", "2024-01-06");
            // Both lines of patient 7 without a receipt are offered, in insertion order.
            Assert.Equal(new[] { a, b }, posAccessBD.getPatientTreatmentsInvoice4Receipt(logInfo, 7).Select(r => r.ID));

            // Writing the values with receipt 900 marks line a as receipted, so only b is offered
            // afterwards.
            Assert.Equal(1, posAccessBD.setPatientTreatmentsInvoice_ValuesFromCurrentAccount(logInfo, a, 4.5m, 0.5m, 900));
            Assert.Equal(new[] { b }, posAccessBD.getPatientTreatmentsInvoice4Receipt(logInfo, 7).Select(r => r.ID));
            Assert.Equal(new[] { "4.5|0.5|True|900" }, Query($"SELECT PatientValue, PatientValueDiscount, Recibo, ReciboGuID FROM PatientTreatmentsInvoice WHERE ID = {a}"));

            // Clearing receipt 900 puts line a back in the list.
            Assert.Equal(1, posAccessBD.setPatientTreatmentsInvoice_ClearReceiptNo(logInfo, 900));
            Assert.Equal(new[] { a, b }, posAccessBD.getPatientTreatmentsInvoice4Receipt(logInfo, 7).Select(r => r.ID));
        }

        [Fact]
        public void LineValuesComeFromTheConventionsPriceWithTheDiscountAndTheDoctorsShare()
        {
            var prices = new dbTITANIUM.PricesDataTable();
            // The second ADSE row is ana's own price for the same treatment. The SAMS row checks
            // that lookup by table ID returns only ADSE rows.
            prices.AddPricesRow("ADSE", "T1", "01", "Consulta", null, 40m, 30m, 10m);
            prices.AddPricesRow("ADSE", "T1", "01", "Consulta (Dra. Ana)", "ana", 50m, 35m, 15m);
            prices.AddPricesRow("SAMS", "T1", "01", "Consulta", null, 60m, 50m, 10m);
            Assert.Equal(3, posAccessBD.setPrices(logInfo, prices));
            Assert.Equal(2, posAccessBD.getPricesByTableID(logInfo, "ADSE").Count);

            // Two acts, 10% off the patient's part; the doctor's own price, and 30% of the total for him.
            var line = posAccessBD.getTreatmentsInvoiceValues(logInfo, "ana", "T1", "01", "ADSE", 10m, 1, 30m, 2)[0];
            // Trace: ana's price 50/35/15 times 2 gives a total of 100, 70 to the insurer and 30
            // to the patient. 10% of 30 is a discount of 3, leaving 27. 30% of the total of 100
            // gives the doctor 30.
            Assert.Equal(new[] { 100m, 70m, 27m, 3m, 30m }, new[] { line.TotalValue, line.ConvencaoValue, line.PatientValue, line.PatientValueDiscount, line.StaffValue });
            // Another doctor gets the convention's price, and a fixed value an act.
            line = posAccessBD.getTreatmentsInvoiceValues(logInfo, "rui", "T1", "01", "ADSE", 0m, 2, 7m, 2)[0];
            // rui has no price of his own, so the general row 40/30/10 applies: a total of 80, 20
            // to the patient with no discount, and 7 times 2 acts is 14 for him.
            Assert.Equal(new[] { 80m, 20m, 14m }, new[] { line.TotalValue, line.PatientValue, line.StaffValue });
        }

        [Fact]
        public void ActLimitsOfTheDoctorCountTheDaysActs()
        {
            var prices = new dbTITANIUM.PricesDataTable();
            prices.AddPricesRow("ADSE", "T1", "01", "Consulta", null, 40m, 30m, 10m);
            posAccessBD.setPrices(logInfo, prices);
            var limits = new dbTITANIUM.StaffConventionsActsLimitDataTable();
            var limit = limits.NewStaffConventionsActsLimitRow();
            // The limit's node is the price row, by the ID it got when stored, and the limit
            // applies to staff ana under ADSE.
            limit.Staff_ID = "ana"; limit.Node_Type = "P"; limit.Node_ID = prices[0].ID; limit.TypeValue = 2; limit.Value = "ADSE"; limit.ParentNode_ID = 0;
            limits.AddStaffConventionsActsLimitRow(limit);
            Assert.Equal(1, posAccessBD.setStaffConventionsActsLimit(logInfo, limits));

            Line("ADSE", "2024-01-05");
            // One ADSE line for ana already exists that day. Asking for 1 more passes, 2 more
            // exceeds the limit, and SAMS has no limit.
            Assert.Equal("OK", posAccessBD.getStaffConventionsActsLimitGetLimits(logInfo, "ana", "ADSE", "T1", new DateTime(2024, 1, 5), 1, "", 0));
            Assert.Equal("Limite de actos excedido", posAccessBD.getStaffConventionsActsLimitGetLimits(logInfo, "ana", "ADSE", "T1", new DateTime(2024, 1, 5), 2, "", 0));
            Assert.Equal("OK", posAccessBD.getStaffConventionsActsLimitGetLimits(logInfo, "ana", "SAMS", "T1", new DateTime(2024, 1, 5), 2, "", 0));
        }

        [Fact]
        public void DocumentsAreNumberedInTheirSeriesAndCancelledWithTheReason()
        {
            // Before any document the series gives zeros and nulls for the last number, its GuID,
            // its hash and its date.
            Assert.Equal(new object[] { 0, 0, null, null }, posAccessBD.getCurrentAccountNextNumber(logInfo, "2024", "C1", "Factura", DateTime.Today));

            long invoice = Document(1, "Factura", 0, 100m);
            Assert.True(invoice > 0);
            // The receipt refers to the invoice through Ref_GuID. Both are number 1, but in
            // different document types.
            long receipt = Document(1, "Recibo", invoice, 60m);
            Assert.NotEqual(invoice, receipt);
            var next = posAccessBD.getCurrentAccountNextNumber(logInfo, "2024", "C1", "Factura", DateTime.Today);
            // The Factura series now returns number 1 with the invoice's GuID, hash and date; the
            // receipt, a Recibo, does not count.
            Assert.Equal(new object[] { 1L, invoice, "h1", new DateTime(2024, 3, 1) }, next);

            // The invoice's documents are the invoice itself and the receipt, while lookup by
            // Ref_GuID gives only the receipt.
            Assert.Equal(new[] { invoice, receipt }, posAccessBD.getCurrentAccountFacturaDocuments(logInfo, invoice).Select(r => r.GuID));
            Assert.Equal(new[] { receipt }, posAccessBD.getCurrentAccountDocumentByRefGuID(logInfo, invoice).Select(r => r.GuID));

            Assert.Equal(1, posAccessBD.setCurrentAccount_Status(logInfo, receipt, "engano"));
            // Cancelling sets Status false and stores the reason and the staff from logInfo.
            Assert.Equal(new[] { "False|engano|ana" }, Query($"SELECT Status, StatusReason, StatusStaff_ID FROM CurrentAccount WHERE GuID = {receipt}"));
        }

        long Document(long id, string type, long refGuid, decimal total)
        {
            var dt = new dbTITANIUM.CurrentAccountDataTable();
            var row = dt.NewCurrentAccountRow();
            row.ID = id; row.Clinic_ID = "C1"; row.Serie = "2024"; row.DocumentType = type; row.Date = new DateTime(2024, 3, 1); row.Hash = "h" + id;
            row.Status = true; row.FK_ID = 7; row.Type_ID = 5; row.TotalValue = total; row.Balance = total;
            // Ref_GuID is set only for a referring document, so the invoice's stays null.
            if (refGuid != 0) row.Ref_GuID = refGuid;
            dt.AddCurrentAccountRow(row);
            // setCurrentAccount reports one row and hands back the new GuID through its out
            // parameter.
            Assert.Equal(1, posAccessBD.setCurrentAccount(logInfo, dt, out long guid));
            return guid;
        }

        /// <summary>
        /// Turns lines returned by the lote queries into billing orders. Each keeps its line's
        /// lote, place, staff, clinic and run, with a fixed billing date and lote type A.
        /// </summary>
        static List<posObjects.setFacturacaoConvencao> Bill(dbTITANIUM.PatientTreatmentsInvoiceDataTable lines) =>
            lines.Select(r => new posObjects.setFacturacaoConvencao
            {
                Id = r.ID, FactConvencaoDate = new DateTime(2024, 2, 1), FactConvencaoClinic_ID = r.FactConvencaoClinic_ID, FactConvencaoYearMonth = r.FactConvencaoYearMonth,
                FactConvencaoLote = r.FactConvencaoLote, FactConvencaoSequencial = r.FactConvencaoSequencial, FactConvencaoStaff_ID = r.FactConvencaoStaff_ID, FactConvencaoLoteType = "A",
            }).ToList();

        static dbTITANIUM.TreatmentsRow Treatment(dbTITANIUM.TreatmentsDataTable dt, string id, string definition, bool active)
        {
            var row = dt.NewTreatmentsRow();
            // The form gives every column a value: the insert reads them all.
            foreach (System.Data.DataColumn c in dt.Columns)
                row[c] = c.DataType == typeof(string) ? "" : c.DataType == typeof(byte[]) ? (object)new byte[0] : Convert.ChangeType(0, c.DataType);
            row.ID = id; row.Definition = definition; row.Active = active;
            return row;
        }

        /// <summary>An unbilled line of patient 7 with doctor ana: treatment T1, 10 to the insurer and 5 to the patient.</summary>
        long Line(string convention, string date)
        {
            // The date and convention go straight into the SQL text. Each line is 10 to the
            // insurer and 5 to the patient, quantity 1.
            Sql("INSERT INTO PatientTreatmentsInvoice (Patient_ID, Staff_ID, AppointmentDate, Convencao, Treatment_ID, ConvencaoValue, PatientValue, FactConvencaoLoteType, Quantity) " +
                $"VALUES (7, 'ana', '{date} 10:00:00', '{convention}', 'T1', 10, 5, 'A', 1)");
            // The new line's ID is read as the highest ID in the table.
            return Convert.ToInt64(Query("SELECT MAX(ID) FROM PatientTreatmentsInvoice")[0]);
        }

        void Sql(string sql)
        {
            // Each call opens and disposes its own connection to the file.
            using (var c = new SqliteConnection("Data Source=" + db))
            {
                c.Open();
                new SqliteCommand(sql, c).ExecuteNonQuery();
            }
        }

        string[] Query(string sql)
        {
            var rows = new List<string>();
            using (var c = new SqliteConnection("Data Source=" + db))
            {
                c.Open();
                using (var r = new SqliteCommand(sql, c).ExecuteReader())
                    while (r.Read())
                        rows.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r[i], System.Globalization.CultureInfo.InvariantCulture))));
            }
            return rows.ToArray();
        }
    }

    /// <summary>
    /// The same groups in client mode (IsWebService false): each call goes through the ServiceData stand-in (its own process
    /// on a fresh database), which runs posAccessBD in direct mode.
    /// </summary>
    public class TreatmentsBillingServiceTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "billing-" + Guid.NewGuid().ToString("N"));
        readonly string db;
        readonly Process host;
        readonly posObjects.logInfo logInfo = TreatmentsBillingTests.Staff("ana");

        public TreatmentsBillingServiceTests()
        {
            Directory.CreateDirectory(dir);
            db = Path.Combine(dir, "db.sqlite");
            // The host gets its own database file in the directory and reports the port it listens
            // on.
            host = LoginTests.StartHost(db, dir, out int port);
            // The library's Settings.Default is reached by reflection and given the client ID and
            // the host's URL; logInfo carries the same URL.
            var settings = (System.Configuration.SettingsBase)typeof(posAccessBD).Assembly.GetType("Dordebex.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["clientId"] = logInfo.clientId;
            settings["serverUrl"] = logInfo.serverUrl = "http://127.0.0.1:" + port;
            // IsWebService is static, so client mode stays on for every posAccessBD call that
            // follows in the process.
            posAccessBD.IsWebService = false;
        }

        public void Dispose()
        {
            // The host is killed if still running and awaited before its directory is deleted.
            if (!host.HasExited) host.Kill();
            host.WaitForExit();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        [Fact]
        public void EachGroupAnswersThroughTheService()
        {
            // Rows go straight into the host's database file: T1 active and T2 inactive, one
            // unbilled ADSE line of patient 7, and client 7 with a name and NIF.
            using (var c = new SqliteConnection("Data Source=" + db))
            {
                c.Open();
                new SqliteCommand("INSERT INTO Treatments (ID, Definition, Active) VALUES ('T1', 'Consulta', 1), ('T2', 'Raio X', 0);" +
                    "INSERT INTO PatientTreatmentsInvoice (Patient_ID, Staff_ID, AppointmentDate, Convencao, Treatment_ID, ConvencaoValue, FactConvencaoLoteType) " +
                    "VALUES (7, 'ana', '2024-01-05 10:00:00', 'ADSE', 'T1', 10, 'A');" +
                    "INSERT INTO ClientsSuppliers (ID, Name, NIF, IsClient) VALUES (7, 'Rui Costa', '123456789', 1)", c).ExecuteNonQuery();
            }

            // Treatments
            Assert.Equal(new[] { "T1" }, posAccessBD.getTreatments4Combo(logInfo, true).Select(r => r.ID));

            // Treatment invoices and billing: the lote is placed for the staff member of the logInfo sent.
            var lotes = posAccessBD.getPatientTreatmentsFactConvencaoGetLotes(logInfo, "ADSE", "A", "C1", 202401, 50);
            // With 50 places a lote the single line takes 1/1, and the staff is the one in the
            // logInfo sent.
            Assert.Equal(new[] { "ana 1/1" }, lotes.Select(r => $"{r.FactConvencaoStaff_ID} {r.FactConvencaoLote}/{r.FactConvencaoSequencial}"));
            var bill = new posObjects.setFacturacaoConvencao { Id = lotes[0].ID, FactConvencaoDate = DateTime.Today, FactConvencaoClinic_ID = "C1", FactConvencaoYearMonth = 202401,
                FactConvencaoLote = 1, FactConvencaoSequencial = 1, FactConvencaoStaff_ID = "ana", FactConvencaoLoteType = "A" };
            Assert.Equal(1, posAccessBD.setPatientTreatmentsInvoice_FactConvencao(logInfo, new List<posObjects.setFacturacaoConvencao> { bill }, "facturar"));
            // After 1/1 is billed, the next place is 2.
            Assert.Equal(2, posAccessBD.getPatientTreatmentsFactConvencaoGetSequencial(logInfo, "ADSE", "C1", 202401, 50)[0].FactConvencaoSequencial);

            // Conventions and prices
            var conventions = new dbTITANIUM.ConventionsDataTable();
            conventions.AddConventionsRow("ADSE", false, "ADSE", true);
            Assert.Equal(1, posAccessBD.setConventions(logInfo, conventions));
            var prices = new dbTITANIUM.PricesDataTable();
            prices.AddPricesRow("ADSE", "T1", "01", "Consulta", "", 40m, 30m, 10m);
            Assert.Equal(1, posAccessBD.setPrices(logInfo, prices));
            // Quantity 1 leaves the price row's total of 40 unchanged.
            Assert.Equal(40m, posAccessBD.getTreatmentsInvoiceValues(logInfo, "ana", "T1", "01", "ADSE", 0m, 0, 0m, 1)[0].TotalValue);

            // Current account
            var documents = new dbTITANIUM.CurrentAccountDataTable();
            var row = documents.NewCurrentAccountRow();
            row.ID = 1; row.Clinic_ID = "C1"; row.Serie = "2024"; row.DocumentType = "Factura"; row.Date = new DateTime(2024, 3, 1); row.Hash = "h1"; row.Status = true;
            documents.AddCurrentAccountRow(row);
            Assert.Equal(1, posAccessBD.setCurrentAccount(logInfo, documents, out long guid));
            // One Factura is stored with number 1 and hash h1, so the series returns that number,
            // its GuID, its hash and its date.
            Assert.Equal(new object[] { 1L, guid, "h1", new DateTime(2024, 3, 1) }, posAccessBD.getCurrentAccountNextNumber(logInfo, "2024", "C1", "Factura", DateTime.Today));
            // Columns three and four of the first customer row are expected to hold client 7's NIF
            // and name.
            Assert.Equal("123456789 Rui Costa", string.Join(" ", posAccessBD.getSaftCustomers(logInfo).Rows[0].ItemArray.Skip(2).Take(2)));
        }
    }
}
