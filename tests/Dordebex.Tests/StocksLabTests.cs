/*
 * Gives each test instance its own SQLite database, in a GUID-named temp folder, and a logInfo for
 * a fixed client, location and one staff user, then tests posAccessBD's reads and writes against
 * it. Calls run directly on the database file by default; Remote switches posAccessBD to client
 * mode, starts the host process on first use and points logInfo.serverUrl at it, then restores
 * direct mode. Sql and Query reach the same file through their own connections to seed and inspect
 * rows, and Errors reads the rows that failed direct queries logged. Dispose restores direct mode,
 * stops the host and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace Dordebex.Tests
{
    /// <summary>
    /// posAccessBD's data joins on a database made from dbTITANIUM.sql: direct mode (IsWebService true,
    /// as the ServiceData host runs it) and client mode through the ServiceData stand-in, started as its own process
    /// on the same database file. Each test ends with no row in Errors, where the direct branch logs a failed query.
    /// </summary>
    public abstract class DataJoinsTestBase : IDisposable
    {
        /// <summary>
        /// The GUID in the folder name keeps the database files and host processes of different
        /// test instances apart.
        /// </summary>
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "dordebex-data-" + Guid.NewGuid().ToString("N"));
        protected readonly string database;
        /// <summary>
        /// Client, post and location 1 set the scope of the queries; the staff location query below
        /// leaves out the row of location 2.
        /// </summary>
        protected readonly posObjects.logInfo logInfo = new posObjects.logInfo { clientId = "20000001", localId = "posto1", ClinicsLocations_ID = 1 };
        /// <summary>
        /// Started by the first Remote call and kept running until Dispose, so later remote calls
        /// in the same test reuse it.
        /// </summary>
        Process host;

        protected DataJoinsTestBase()
        {
            // LocalDatabase creates the database under folder and returns the file path that Sql,
            // Query and the host all open.
            database = LoginTests.LocalDatabase(folder);
            // The one Staff row uses the same value for ID and Utilizador; the staff location
            // query keeps locations of that user and leaves out another user's.
            logInfo.staffRow = new dbTITANIUM.StaffDataTable();
            var staff = logInfo.staffRow.NewStaffRow();
            staff.ID = staff.Utilizador = "ana";
            logInfo.staffRow.AddStaffRow(staff);
            logInfo.dateNow = DateTime.Now;
        }

        public virtual void Dispose()
        {
            // IsWebService is static, so it is reset here as well, and the next test starts in
            // direct mode whatever this one did.
            posAccessBD.IsWebService = true;
            if (host != null)
            {
                // The host is killed only while it is still running; WaitForExit then waits until
                // the process is gone before the folder is deleted.
                if (!host.HasExited) host.Kill();
                host.WaitForExit();
            }
            // An IOException while deleting, such as a file still in use, is swallowed so that
            // cleanup does not fail the test.
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        /// <summary>Runs the call as the client does (IsWebService false) against the ServiceData stand-in; a message
        /// box that the call shows is closed and fails the test.</summary>
        protected T Remote<T>(Func<T> call)
        {
            if (host == null)
            {
                // StartHost runs the host on the same database file and reports its port, from
                // which the server URL is built.
                host = LoginTests.StartHost(database, folder, out int port);
                logInfo.serverUrl = "http://127.0.0.1:" + port;
            }
            var messages = new List<string>();
            // Because the flag is static, every posAccessBD call in the process takes the client
            // path until finally resets it.
            posAccessBD.IsWebService = false;
            // A WinForms timer ticks only while messages are pumped on this thread, for example in
            // the modal loop of a message box the call shows. Every 50 ms it closes each open
            // MessageBoxForm and records its text.
            using (var dialogs = new Timer { Interval = 50 })
            {
                dialogs.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // The message text is read from the form's private msgbox_text field by
                        // reflection.
                        messages.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                        open.Close();
                    }
                };
                dialogs.Start();
                // The result is returned only after finally has restored direct mode and checked
                // that no message box appeared, so a message fails the test even when the call
                // returned normally.
                try { return call(); }
                finally
                {
                    posAccessBD.IsWebService = true;
                    Assert.Empty(messages);
                }
            }
        }

        /// <summary>What the direct branch logged as failed (Errors), to be empty at the end of a test.</summary>
        protected string[] Errors() => Query("SELECT Trace || ': ' || Message FROM Errors");

        protected void Sql(string sql, params object[] values)
        {
            // Each call opens its own connection, so rows written here are seen by posAccessBD and
            // the host, and the other way round.
            using (var db = new SqliteConnection("Data Source=" + database))
            using (var cmd = Command(db, sql, values))
                cmd.ExecuteNonQuery();
        }

        protected string[] Query(string sql, params object[] values)
        {
            var rows = new List<string>();
            using (var db = new SqliteConnection("Data Source=" + database))
            using (var cmd = Command(db, sql, values))
            using (var reader = cmd.ExecuteReader())
                while (reader.Read())
                    rows.Add(string.Join(" ", Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i)))));
            return rows.ToArray();
        }

        static SqliteCommand Command(SqliteConnection db, string sql, object[] values)
        {
            db.Open();
            var cmd = new SqliteCommand(sql, db);
            // The values bind by position to @p0, @p1 and so on in the SQL text; with no values,
            // no parameters are added.
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd;
        }
    }

    /// <summary>Clients and suppliers with their animals and payments, items and stocks, lab requisitions with their
    /// requesters and health centres, and lab work orders.</summary>
    public class StocksLabTests : DataJoinsTestBase
    {
        [Fact]
        public void ClientIsSavedAndReadThroughTheServiceAndDeletingItKeepsItInactive()
        {
            var dt = new dbTITANIUM.ClientsSuppliersDataTable();
            var row = dt.NewClientsSuppliersRow();
            row.Name = "Rui Costa"; row.NIF = "123456789"; row.IsClient = true; row.IsSupplier = false; row.Active = 1;
            dt.AddClientsSuppliersRow(row);
            // One new row saved through the host returns 1, the number of rows saved.
            Assert.Equal(1, Remote(() => posAccessBD.setClientsSuppliers(logInfo, dt)));

            var clients = Remote(() => posAccessBD.getClientsSuppliers(logInfo, true, false));
            long id = Assert.Single(clients).ID;
            Assert.Equal("Rui Costa", clients[0].Name);
            // The saved row is a client only, so with the flags asking for suppliers the list is
            // empty.
            Assert.Empty(posAccessBD.getClientsSuppliers(logInfo, false, true));
            Assert.Equal(id, posAccessBD.getClientsSuppliersLastID(logInfo));

            var one = posAccessBD.getClientsSuppliers(logInfo, id);
            // Deleting the row that was read back is saved as Active 0, not as a removal: the row
            // drops out of the active client list but is still found by its ID.
            one[0].Delete();
            Assert.Equal(1, posAccessBD.setClientsSuppliers(logInfo, one));
            Assert.Empty(posAccessBD.getClientsSuppliers(logInfo, true, false));
            Assert.Equal(0, posAccessBD.getClientsSuppliers(logInfo, id)[0].Active);
            // The two saves leave two rows in Log.
            Assert.Equal(2, Query("SELECT ID FROM Log").Length);
            Assert.Empty(Errors());
        }

        [Fact]
        public void AnimalsOwnersAndPaymentsAreReadByAnimalOrByOwner()
        {
            // The client is seeded by SQL with ID 7 so that the owner link and the payment can
            // refer to it.
            Sql("INSERT INTO ClientsSuppliers (ID, Name, NIF, IsClient, IsSupplier) VALUES (7, 'Rui Costa', '123456789', 1, 0)");
            var owners = new dbTITANIUM.ClientsSuppliersPatientDataTable();
            var link = owners.NewClientsSuppliersPatientRow();
            link.ClientSupplier_ID = 7; link.Patient_ID = 40; link.DefaultOwner = 1;
            owners.AddClientsSuppliersPatientRow(link);
            Assert.Equal(1, posAccessBD.setClientsSuppliersPatient(logInfo, owners));

            // The last argument picks the direction: 1 looks up owners by animal ID and 2 looks up
            // animals by owner ID. Owner 7 with mode 1 is read as an animal ID and finds nothing.
            var byAnimal = Remote(() => posAccessBD.getClientsSuppliersPatient(logInfo, 40, 1));
            Assert.Equal("Rui Costa", Assert.Single(byAnimal).Name);
            Assert.Equal(40, Assert.Single(posAccessBD.getClientsSuppliersPatient(logInfo, 7, 2)).Patient_ID);
            Assert.Empty(posAccessBD.getClientsSuppliersPatient(logInfo, 7, 1));

            var payments = new dbTITANIUM.ClientsSuppliersPaymentsDataTable();
            var payment = payments.NewClientsSuppliersPaymentsRow();
            payment.ClientSupplier_ID = 7;
            // A payment with only its owner set is enough to be saved and then found by that
            // owner.
            payments.AddClientsSuppliersPaymentsRow(payment);
            Assert.Equal(1, posAccessBD.setClientsSuppliersPayments(logInfo, payments));
            Assert.Single(posAccessBD.getClientsSuppliersPayments(logInfo, 7));
            Assert.Empty(Errors());
        }

        [Fact]
        public void ItemsStockSuppliersAndTheShoppingCart()
        {
            var items = new dbTITANIUM.ItemsDataTable();
            // The first value is 1 for the gloves and 0 for the syringes; only the gloves are
            // listed by getItems, but the syringes are still found by their ID.
            items.AddItemsRow(1, "Luvas", 1);
            items.AddItemsRow(0, "Seringas", 1);
            Assert.Equal(2, posAccessBD.setItems(logInfo, items));
            // The IDs are read back from the table rows after the save.
            long gloves = items[0].ID, syringes = items[1].ID;
            Assert.Equal(new[] { "Luvas" }, Remote(() => posAccessBD.getItems(logInfo)).Select(r => r.Description));
            Assert.Equal("Seringas", posAccessBD.getItems(logInfo, syringes)[0].Description);
            // The last ID is the syringes, the second item saved.
            Assert.Equal(syringes, posAccessBD.getItemsLastID(logInfo));

            var suppliers = new dbTITANIUM.StocksSuppliersDataTable();
            suppliers.AddStocksSuppliersRow(7);
            suppliers.AddStocksSuppliersRow(8);
            Assert.Equal(2, posAccessBD.setStocksSuppliers(logInfo, suppliers));
            var supplied = new dbTITANIUM.StocksSuppliersItemsDataTable();
            // The links cross suppliers and items: the second supplier (client 8) supplies the
            // gloves and the first (client 7) the syringes.
            supplied.AddStocksSuppliersItemsRow(suppliers[1].ID, gloves);
            supplied.AddStocksSuppliersItemsRow(suppliers[0].ID, syringes);
            Assert.Equal(2, posAccessBD.setStocksSuppliersItems(logInfo, supplied));
            // With true the ID is an item and the query returns that item's suppliers; with false
            // it is a supplier row ID and returns that supplier.
            Assert.Equal(8, Assert.Single(posAccessBD.getStocksSuppliers(logInfo, gloves, true)).ClientSupplier_ID);
            Assert.Equal(7, Assert.Single(posAccessBD.getStocksSuppliers(logInfo, suppliers[0].ID, false)).ClientSupplier_ID);
            Assert.Equal(2, posAccessBD.getStocksSuppliersItems(logInfo).Count);
            Assert.Equal(gloves, Assert.Single(posAccessBD.getStocksSuppliersItems(logInfo, gloves)).Item_ID);
            // Asked for the gloves, the transformation query returns the link whose Item_ID is the
            // syringes, not the gloves' own link.
            Assert.Equal(syringes, Assert.Single(posAccessBD.getStocksSuppliersItemsTransformation(logInfo, gloves)).Item_ID);

            var cart = new dbTITANIUM.StocksShoppingCartDataTable();
            // The cart row holds a date, a quantity of 5 and the ID of the first supplier-item
            // link.
            cart.AddStocksShoppingCartRow(new DateTime(2026, 3, 1), 5, supplied[0].ID);
            Assert.Equal(1, posAccessBD.insertStocksShoppingCart(logInfo, cart));
            var stored = posAccessBD.getStocksShoppingCartAll(logInfo);
            stored[0].Quantity = 9;
            // updateStocksShoppingCart returns the updated row's ID, not a count. After
            // removeStocksShoppingCart deletes that row, the same update returns 0.
            Assert.Equal(stored[0].ID, posAccessBD.updateStocksShoppingCart(logInfo, stored));
            Assert.Equal(9, posAccessBD.getStocksShoppingCartAll(logInfo)[0].Quantity);
            Assert.Equal(1, posAccessBD.removeStocksShoppingCart(logInfo, stored[0].ID));
            Assert.Equal(0, posAccessBD.updateStocksShoppingCart(logInfo, stored));
            Assert.Empty(posAccessBD.getStocksShoppingCartAll(logInfo));
            Assert.Empty(Errors());
        }

        [Fact]
        public void StockLocationsOfTheStaffWarningsMovementsBatchesAndMaps()
        {
            var locations = new dbTITANIUM.StocksLocationsDataTable();
            // Four locations across locations 1 and 2, each with or without a staff user. The
            // staff query keeps rows of logInfo's location that have no user or logInfo's user, in
            // insert order, so the other user's drawer and the other location are left out.
            locations.AddStocksLocationsRow("Armazém", 1, null);
            locations.AddStocksLocationsRow("Gaveta da Ana", 1, "ana");
            locations.AddStocksLocationsRow("Gaveta do Rui", 1, "rui");
            locations.AddStocksLocationsRow("Outra clínica", 2, null);
            Assert.Equal(4, posAccessBD.setStocksLocations(logInfo, locations));
            Assert.Equal(4, posAccessBD.getStocksLocations(logInfo).Count);
            Assert.Equal(new[] { "Armazém", "Gaveta da Ana" }, Remote(() => posAccessBD.getStocksLocationsByLocationAndStaff(logInfo)).Select(r => r.Definition));

            var warnings = new dbTITANIUM.StocksWarningsDataTable();
            warnings.AddStocksWarningsRow(locations[0].ID);
            Assert.Equal(1, posAccessBD.setStocksWarnings(logInfo, warnings));
            Assert.Single(posAccessBD.getStocksWarningsByLocationId(logInfo, locations[0].ID));
            Assert.Single(posAccessBD.getStocksWarningsByID(logInfo, warnings[0].ID));
            var movements = new dbTITANIUM.StocksMovementsDataTable();
            // One movement of item 3 at the first location, found both by item and by location.
            movements.AddStocksMovementsRow(3, locations[0].ID);
            Assert.Equal(1, posAccessBD.setStocksMovements(logInfo, movements));
            Assert.Single(posAccessBD.getStocksMovementsByItemId(logInfo, 3));
            Assert.Single(posAccessBD.getStocksMovementsByLocationId(logInfo, locations[0].ID));

            // Two batches of item 3 are seeded with no OpenDate; the update sets OpenDate only on
            // the batch whose name matches the table row.
            Sql("INSERT INTO StocksBatch (Batch, Item_ID) VALUES ('L1', 3), ('L2', 3)");
            var batch = new dbTITANIUM.StocksBatchDataTable();
            batch.AddStocksBatchRow("L2", 3, new DateTime(2026, 2, 1));
            Assert.Equal(1, posAccessBD.updateStocksBatchOpenDateUpdate(logInfo, batch));
            // substr keeps the date part of the stored value. L1 has no open date, so its row is
            // the batch name followed by an empty column.
            Assert.Equal(new[] { "L1 ", "L2 2026-02-01" }, Query("SELECT Batch, substr(OpenDate, 1, 10) FROM StocksBatch ORDER BY Batch").Select(r => r.Replace("L1  ", "L1 ")));

            var properties = new dbTITANIUM.ItemsPropertiesDataTable();
            properties.AddItemsPropertiesRow(20, 3);
            Assert.Equal(1, posAccessBD.insertItemsProperties(logInfo, properties));
            Assert.Equal(20, Assert.Single(posAccessBD.getItemsPropertiesByItemID(logInfo, 3)).Enum_ID);
            // The property is removed by item and enum ID together; 1 means one row deleted.
            Assert.Equal(1, posAccessBD.removeItemsProperties(logInfo, 3, 20));

            var map = new dbTITANIUM.StocksSystemMapDataTable();
            // The map row links enum 20, item 3 and the first location; the removal below takes
            // these three keys and two zeros and deletes that one row.
            map.AddStocksSystemMapRow(0, 20, 3, locations[0].ID, "1", 2, "0");
            Assert.Equal(1, posAccessBD.insertStocksSystemMap(logInfo, map));
            Assert.Single(posAccessBD.getStocksSystemMapByLocationID(logInfo, 20, locations[0].ID));
            Assert.Equal(1, posAccessBD.removeStocksSystemMap(logInfo, 20, 3, locations[0].ID, 0, 0));
            Assert.Empty(posAccessBD.getStocksSystemMapByLocationID(logInfo, 20, locations[0].ID));

            var enums = new dbTITANIUM.StocksSystemMapEnumsDataTable();
            enums.AddStocksSystemMapEnumsRow(20, "1", 5, "Tratamento");
            Assert.Equal(1, posAccessBD.insertStocksSystemMapEnums(logInfo, enums));
            // The enum was inserted with type "1" and is listed by type 1; it is then removed by
            // its own row ID.
            var byType = posAccessBD.getStocksSystemMapEnumsByType(logInfo, 1);
            Assert.Equal("Tratamento", Assert.Single(byType).Type_Name);
            Assert.Equal(1, posAccessBD.removeStocksSystemMapEnums(logInfo, byType[0].ID));
            Assert.Empty(Errors());
        }

        [Fact]
        public void LabRequisitionWithItsExamsProfilesAndRequesters()
        {
            var specialities = new dbTITANIUM.ReqSpecialityDataTable();
            specialities.AddReqSpecialityRow("Hematologia");
            specialities.AddReqSpecialityRow("Bioquímica");
            Assert.Equal(2, posAccessBD.setReqSpeciality(logInfo, specialities));
            var exams = new dbTITANIUM.ReqExamsDataTable();
            exams.AddReqExamsRow(specialities[0].ID, "Hemograma");
            exams.AddReqExamsRow(specialities[1].ID, "Glicose");
            exams.AddReqExamsRow(specialities[1].ID, "Colesterol");
            Assert.Equal(3, posAccessBD.setReqExams(logInfo, exams));
            var icd9 = new dbTITANIUM.ReqICD9DataTable();
            icd9.AddReqICD9Row("250", "Diabetes");
            Assert.Equal(1, posAccessBD.setReqICD9(logInfo, icd9));

            var header = new dbTITANIUM.ReqHeaderDataTable();
            header.AddReqHeaderRow(1, "SNS", "250", "250", "jejum", 300, 40, new DateTime(2026, 3, 2), "ana");
            // insertReqHeader returns the new header's ID rather than a row count; the header is
            // later read back by patient diary 300.
            long id = Remote(() => posAccessBD.insertReqHeader(logInfo, header));
            Assert.True(id > 0);
            var body = new dbTITANIUM.ReqBodyDataTable();
            // The body links the header to Colesterol and Hemograma, in that order.
            body.AddReqBodyRow(id, exams[2].ID);
            body.AddReqBodyRow(id, exams[0].ID);
            Assert.Equal(2, posAccessBD.setReqBody(logInfo, body));
            var stored = posAccessBD.getReqHeaderByPatientDiary(logInfo, 300);
            stored[0].Observations = "jejum de 12 horas";
            Assert.Equal(1, posAccessBD.setReqHeader(logInfo, stored));
            Assert.Equal(new[] { "jejum de 12 horas" }, Query("SELECT Observations FROM ReqHeader WHERE ID = @p0", id));
            Assert.Equal(2, posAccessBD.getReqBody(logInfo, id).Count);
            Assert.Equal(new[] { "Colesterol", "Hemograma" }, posAccessBD.getReqExamsByReqHeader(logInfo, id).Select(r => r.Definition));
            // Glicose was saved before Colesterol but comes back after it, so the exams of a
            // speciality are sorted by Definition.
            Assert.Equal(new[] { "Colesterol", "Glicose" }, posAccessBD.getReqExamsBySpeciality(logInfo, specialities[1].ID).Select(r => r.Definition));
            Assert.Equal("Glicose", posAccessBD.getReqExamsByID(logInfo, exams[1].ID)[0].Definition);
            Assert.Equal(3, posAccessBD.getReqExamsForTreeList(logInfo).Count);
            Assert.Equal("Diabetes", posAccessBD.getReqICD9(logInfo)[0].Definition);

            var profiles = new dbTITANIUM.ReqProfilesDataTable();
            profiles.AddReqProfilesRow("Lipídico", specialities[1].ID);
            // insertReqProfiles returns the new profile's ID, which keys its exam links.
            long profile = posAccessBD.insertReqProfiles(logInfo, profiles);
            var profileExams = new dbTITANIUM.ReqProfileExamDataTable();
            profileExams.AddReqProfileExamRow(profile, exams[2].ID);
            Assert.Equal(1, posAccessBD.setReqProfileExam(logInfo, profileExams));
            Assert.Equal("Colesterol", Assert.Single(posAccessBD.getReqExamsByProfile(logInfo, profile)).Definition);
            Assert.Single(posAccessBD.getReqProfileExam(logInfo));
            var storedProfiles = posAccessBD.getReqProfiles(logInfo);
            storedProfiles[0].Definition = "Perfil lipídico";
            Assert.Equal(1, posAccessBD.setReqProfiles(logInfo, storedProfiles));
            Assert.Equal("Perfil lipídico", Assert.Single(posAccessBD.getReqProfilesForTreeList(logInfo)).Definition);
            // The same two specialities come back in opposite orders: getReqSpeciality sorts by
            // name, while getReqTreeList keeps the order they were saved in.
            Assert.Equal(new[] { "Bioquímica", "Hematologia" }, posAccessBD.getReqSpeciality(logInfo).Select(r => r.Definition));
            Assert.Equal(new[] { "Hematologia", "Bioquímica" }, posAccessBD.getReqTreeList(logInfo).Select(r => r.Definition));

            // A requester is a doctor (type 1) or a health centre (type 2), found by its type and code.
            var requesters = new dbTITANIUM.RequestersDataTable();
            // The type column takes the enum's numeric value as a string, while lookups by type
            // take an int.
            requesters.AddRequestersRow("C55", "Centro de Saúde de Tavira", ((int)posObjects.requesterType.Centro_Saúde).ToString());
            long centre = posAccessBD.insertRequester(logInfo, requesters);
            requesters = new dbTITANIUM.RequestersDataTable();
            requesters.AddRequestersRow("M12", "Dr. Rui", ((int)posObjects.requesterType.Médico).ToString());
            // Each insert returns a larger ID, so the doctor's ID exceeds the centre's.
            Assert.True(posAccessBD.insertRequester(logInfo, requesters) > centre);
            Assert.Equal(centre, Assert.Single(posAccessBD.getRequestersByTypeCode(logInfo, 2, "C55")).ID);
            // The same code under the doctor type finds nothing, because the lookup needs both
            // type and code to match.
            Assert.Empty(posAccessBD.getRequestersByTypeCode(logInfo, 1, "C55"));
            var centres = posAccessBD.getRequestersById(logInfo, centre);
            centres[0].Name = "USF Tavira";
            Assert.Equal(1, posAccessBD.updateRequester(logInfo, centres));
            // getRequestersAll orders by name: after the rename the centre sorts after the doctor,
            // although its ID is lower.
            Assert.Equal(new[] { "Dr. Rui", "USF Tavira" }, posAccessBD.getRequestersAll(logInfo).Select(r => r.Name));
            centres = posAccessBD.getRequestersById(logInfo, centre);
            centres[0].Code = "C56";
            // setRequesters also saves a changed row; the new code is found by the lookup, and the
            // old one no longer is.
            Assert.Equal(1, posAccessBD.setRequesters(logInfo, centres));
            Assert.Single(posAccessBD.getRequestersByTypeCode(logInfo, 2, "C56"));
            // deleteRequester removes the row itself rather than deactivating it, leaving only the
            // doctor.
            Assert.Equal(1, posAccessBD.deleteRequester(logInfo, centre));
            Assert.Single(posAccessBD.getRequestersAll(logInfo));
            Assert.Empty(Errors());
        }

        [Fact]
        public void LabWorkOrderWithItsDiaryTasksAndAnswers()
        {
            var order = new dbTITANIUM.LabWorkOrderDataTable();
            order.AddLabWorkOrderRow(40);
            // setLabWorkOrder returns the new order's ID, which keys the diary and to-do rows.
            long id = Remote(() => posAccessBD.setLabWorkOrder(logInfo, order));
            Assert.Equal(id, Assert.Single(posAccessBD.getLabWorkOrder4Combo(logInfo)).ID);
            var diary = new dbTITANIUM.LabWorkOrderDiaryDataTable();
            diary.AddLabWorkOrderDiaryRow(id);
            Assert.Equal(1, posAccessBD.setLabWorkOrderDiary(logInfo, diary));
            Assert.Single(posAccessBD.getLabWorkOrderDiaryById(logInfo, id));
            var todo = new dbTITANIUM.LabWorkOrderToDoDataTable();
            todo.AddLabWorkOrderToDoRow(id);
            Assert.Equal(1, posAccessBD.setLabWorkOrderToDo(logInfo, todo));
            // The to-do row's own ID keys its inquiry answers.
            long task = Assert.Single(posAccessBD.getLabWorkOrderToDoById(logInfo, id)).ID;
            var answers = new dbTITANIUM.LabWorkOrderToDoInquiryDataTable();
            answers.AddLabWorkOrderToDoInquiryRow(task, 4, "sim");
            Assert.Equal(1, posAccessBD.setLabWorkOrderToDoInquiry(logInfo, answers));
            var stored = posAccessBD.getLabWorkOrderToDoInquiry(logInfo, task);
            Assert.Equal("sim", Assert.Single(stored).Answer);

            // A row that is gone from the database is a concurrency conflict (-1), not a save.
            stored[0].Answer = "não";
            Sql("DELETE FROM LabWorkOrderToDoInquiry");
            // The update finds no row to change and returns -1, and Errors stays empty, so the
            // conflict is not logged as a failed query.
            Assert.Equal(-1, posAccessBD.setLabWorkOrderToDoInquiry(logInfo, stored));
            Assert.Empty(Errors());
        }

        [Fact]
        public void CyvetroConnectionIsDeactivatedAnalysesAreKeptByTheirIdAndPatientTypesAreMapped()
        {
            var connections = new dbCyvetro.CyvetroConnectionsDataTable();
            connections.AddCyvetroConnectionsRow(true, true, 3, "Laboratório", "x", 1, "http://127.0.0.1:1/", "posto");
            Assert.Equal(1, Remote(() => posAccessBD.setCyvetroConnections(logInfo, connections)));
            var stored = posAccessBD.getCyvetroConnections(logInfo);
            long connection = stored[0].ID;
            stored[0].Delete();
            // Saving the deleted connection returns 2 and leaves a single connection with Active
            // false in place of a removal.
            Assert.Equal(2, posAccessBD.setCyvetroConnections(logInfo, stored));
            Assert.False(Assert.Single(posAccessBD.getCyvetroConnections(logInfo)).Active);

            // The same analysis code A1 is saved twice with different definitions; only one row is
            // left, holding the later definition.
            foreach (string definition in new[] { "Hemograma", "Hemograma completo" })
            {
                var analyses = new dbCyvetro.CyvetroAnalisesDataTable();
                analyses.AddCyvetroAnalisesRow("A1", "", definition, "HEM", "10", "G1", "Hematologia");
                Assert.Equal(1, posAccessBD.setAnalises(logInfo, analyses));
            }
            Assert.Equal("Hemograma completo", Assert.Single(posAccessBD.getAnalises(logInfo)).Definition);

            var types = new dbCyvetro.CyvetroTiposUtenteMapDataTable();
            types.AddCyvetroTiposUtenteMapRow(connection, 5, "Canídeo", "T1");
            Assert.Equal(1, posAccessBD.setTiposUtente(logInfo, types));
            var map = posAccessBD.getTiposUtente(logInfo);
            Assert.Equal("T1", Assert.Single(map).TUT_ID);
            map[0].Delete();
            // Deleting the patient-type mapping also returns 2 and keeps the row, with its TUT_ID
            // cleared to an empty string.
            Assert.Equal(2, posAccessBD.setTiposUtente(logInfo, map));
            Assert.Equal("", Assert.Single(posAccessBD.getTiposUtente(logInfo)).TUT_ID);
            Assert.Empty(Errors());
        }
    }
}
