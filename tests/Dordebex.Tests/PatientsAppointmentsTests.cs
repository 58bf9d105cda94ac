/*
 * Tests that posAccessBD's calendar, staff schedule, appointment, search and patient calls store
 * and read back the same rows. Each test gets its own database. The DataJoinTests constructor
 * makes a temp folder, starts a host process on a SQLite file in it, points the assembly's
 * dbTITANIUMConnectionString setting at that file, and builds a logInfo that carries the host's
 * port and one staff row, "ana". Tests call Client() or Direct() before a group of calls to choose
 * the path they take. Row builds typed rows with every column filled. Query reads results straight
 * from the file as space-joined strings. Dispose ends the host and removes the folder.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Mono.Data.Sqlite;
using Xunit;

namespace Dordebex.Tests
{
    /// <summary>
    /// posAccessBD's data joins on one database: the ServiceData stand-in (its own process) serves it to
    /// the client's calls (IsWebService false, as the client runs), and the direct calls (IsWebService true, as the
    /// service runs them) work on the same file.
    /// </summary>
    public abstract class DataJoinTests : IDisposable
    {
        /// <summary>
        /// A Guid in "N" form gives 32 hex digits with no hyphens, so every test instance gets its
        /// own folder, database and host files.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "dordebex-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Kept so that Dispose can end the process the constructor started.
        /// </summary>
        readonly Process host;
        protected readonly string Database;
        /// <summary>
        /// Passed to every posAccessBD call. Its serverUrl holds the port the host reported, and
        /// its ClinicsLocations_ID of 1 matches the clinic that most rows below use.
        /// </summary>
        protected readonly posObjects.logInfo logInfo;

        protected DataJoinTests()
        {
            // The folder has to exist before the host or the database file is created inside it.
            Directory.CreateDirectory(folder);
            Database = Path.Combine(folder, "db.sqlite");
            // StartHost gives back the running process and, through the out parameter, the port
            // that serverUrl is built from.
            host = LoginTests.StartHost(Database, folder, out int port);
            // Reflection reaches Settings.Default in posAccessBD's own assembly, so code there
            // that reads this setting opens the test file. If the type name is missing, GetType
            // returns null and the chained call throws at once.
            var settings = (System.Configuration.SettingsBase)typeof(posAccessBD).Assembly.GetType("Dordebex.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["dbTITANIUMConnectionString"] = "Data Source=" + Database;
            // staffRow starts as an empty StaffDataTable and gets its one row on the next lines.
            logInfo = new posObjects.logInfo { clientId = "10000001", serverUrl = "http://127.0.0.1:" + port, ClinicsLocations_ID = 1, staffRow = new dbTITANIUM.StaffDataTable() };
            var staff = logInfo.staffRow.NewStaffRow();
            // The chained assignment sets both ID and Utilizador to "ana".
            staff.ID = staff.Utilizador = "ana";
            logInfo.staffRow.AddStaffRow(staff);
        }

        public void Dispose()
        {
            // Kill is called only on a process that is still running. WaitForExit then makes sure
            // the process has ended before the folder is deleted.
            if (!host.HasExited) host.Kill();
            host.WaitForExit();
            // Only IOException is swallowed, so a file still in use cannot fail the test. Any
            // other exception still propagates.
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        /// <summary>
        /// IsWebService is static, so the choice holds for every following call until the next
        /// Client() or Direct().
        /// </summary>
        protected static void Client() => posAccessBD.IsWebService = false;

        protected static void Direct() => posAccessBD.IsWebService = true;

        /// <summary>A new row with every column its type's empty value (the forms fill them all), then the values given.</summary>
        protected static R Row<R>(TypedTableBase<R> table, params (string Column, object Value)[] values) where R : DataRow
        {
            // NewRow comes from the base table and is cast back to the typed row R.
            R row = (R)table.NewRow();
            // Every null column that is not auto-increment gets a value: strings get "", DateTime
            // gets today, byte[] gets an empty array, and any other type gets
            // Activator.CreateInstance. For example, a long column gets 0 and a bool column gets
            // false.
            foreach (DataColumn c in table.Columns)
                if (!c.AutoIncrement && row.IsNull(c))
                    row[c] = c.DataType == typeof(string) ? "" : c.DataType == typeof(DateTime) ? DateTime.Today : c.DataType == typeof(byte[]) ? new byte[0] : Activator.CreateInstance(c.DataType);
            // The given values are applied after the defaults, so they override them. A null value
            // is stored as DBNull, so ("Staff_ID", null) leaves that column null.
            foreach (var (column, value) in values)
                row[column] = value ?? DBNull.Value;
            // The row is added to the table, so it is in the Added state when it is passed to an
            // insert or set call.
            table.Rows.Add(row);
            return row;
        }

        protected string[] Query(string sql, params object[] values)
        {
            using (var db = new SqliteConnection("Data Source=" + Database))
            {
                db.Open();
                var cmd = new SqliteCommand(sql, db);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                // TakeWhile calls r.Read() once for each element, so the sequence stops at the
                // last row. ToArray forces all reads before the reader and connection are
                // disposed. Each row becomes its columns joined by spaces, so a row with ID 1 and
                // Active false becomes "1 False".
                using (var r = cmd.ExecuteReader())
                    return Enumerable.Range(0, int.MaxValue).TakeWhile(_ => r.Read())
                        .Select(_ => string.Join(" ", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i))))).ToArray();
            }
        }
    }

    public class PatientsAppointmentsTests : DataJoinTests
    {
        /// <summary>
        /// A fixed base day. Every time in the tests is an offset from it, such as AddHours(9) for
        /// 09:00.
        /// </summary>
        static readonly DateTime Monday = new DateTime(2026, 12, 7);

        #region Staff schedule and calendar

        [Fact]
        public void CalendarEventsAndScheduleRecurrencesAreStoredAndReadBack()
        {
            // Calendar rows are written and read through the client path.
            Client();
            var events = new dbTITANIUM.CalendarDataTable();
            // Staff_ID is null here, so this event belongs to the whole of clinic 1. The third
            // event belongs to clinic 2.
            Row(events, ("StartTime", Monday), ("EndTime", Monday.AddDays(1)), ("ClinicsLocations_ID", 1L), ("Staff_ID", null), ("Description", "Feriado"), ("ShowInAppointments", true));
            Row(events, ("StartTime", Monday.AddDays(2)), ("EndTime", Monday.AddDays(2)), ("ClinicsLocations_ID", 1L), ("Staff_ID", "ana"), ("Description", "Formação"), ("ShowInAppointments", false));
            Row(events, ("StartTime", Monday.AddDays(3)), ("EndTime", Monday.AddDays(3)), ("ClinicsLocations_ID", 2L), ("Staff_ID", "ana"), ("Description", "Outro local"), ("ShowInAppointments", true));
            // setCalendar returns 3, one for each stored row.
            Assert.Equal(3, posAccessBD.setCalendar(logInfo, events));
            // Over a window from 6 days before to 24 days after, clinic 1 and "ana" return the
            // clinic-wide event and ana's own event but not clinic 2's event. With the last
            // argument true, only the event with ShowInAppointments true remains.
            Assert.Equal(new[] { "Feriado", "Formação" }, posAccessBD.getMonthEvents(logInfo, Monday.AddDays(-6), Monday.AddDays(24), 1, "ana", false).Select(e => e.Description));
            Assert.Equal(new[] { "Feriado" }, posAccessBD.getMonthEvents(logInfo, Monday.AddDays(-6), Monday.AddDays(24), 1, "ana", true).Select(e => e.Description));

            var recurrence = new dbTITANIUM.StaffScheduleRecurrenceDataTable();
            Row(recurrence, ("Definition", "Segundas 9h-13h"), ("XmlData", "<r/>"));
            // The returned value is the new recurrence's id, and it is used to read the row back.
            long recurrenceId = posAccessBD.insertStaffScheduleRecurrence(logInfo, recurrence);
            Assert.Equal("Segundas 9h-13h", posAccessBD.getStaffScheduleRecurrenceById(logInfo, recurrenceId)[0].Definition);

            Direct();
            var blocked = new dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable();
            Row(blocked, ("Staff_ID", "ana"), ("ClinicsLocations_ID", 1L), ("Recurrence_ID", recurrenceId), ("Treatment_ID", "T1"));
            // This row refers to recurrenceId + 1, and no recurrence was stored under that id in
            // this test. It is still stored, as the checks below show.
            Row(blocked, ("Staff_ID", "ana"), ("ClinicsLocations_ID", 1L), ("Recurrence_ID", recurrenceId + 1), ("Treatment_ID", "T2"));
            posAccessBD.setStaffScheduleBlockedTreatments(logInfo, blocked);
            Assert.Equal(new[] { "T1" }, posAccessBD.getStaffScheduleBlockedTreatments(logInfo, "ana", 1, recurrenceId).Select(r => r.Treatment_ID));
            // The comma-separated id list, for example "1,2", returns rows for both recurrences.
            // Their order is not asserted, so the result is sorted first.
            Assert.Equal(new[] { "T1", "T2" }, posAccessBD.getStaffScheduleBlockedTreatmentsByRecurrences(logInfo, "ana", 1, recurrenceId + "," + (recurrenceId + 1)).Select(r => r.Treatment_ID).OrderBy(t => t));
            // Deleting by one recurrence leaves the other recurrence's row, so only T2 remains in
            // the table.
            posAccessBD.delStaffScheduleBlockedTreatments(logInfo, "ana", 1, recurrenceId);
            Assert.Equal(new[] { "T2" }, Query("SELECT Treatment_ID FROM StaffScheduleBlockedTreatments"));
        }

        [Fact]
        public void MonthAvailabilityTellsTheDaysWhoseScheduleIsNotFull()
        {
            Direct();
            // Ana has 9–11 on the first day with 9–10 booked, so free time remains. She has 9–10
            // on the next day with 9–10 booked, so that day is full. Rui's schedule is left out by
            // the staff argument.
            Schedule("ana", Monday.AddHours(9), Monday.AddHours(11));
            Schedule("ana", Monday.AddDays(1).AddHours(9), Monday.AddDays(1).AddHours(10));
            Schedule("rui", Monday.AddHours(9), Monday.AddHours(10));
            Appointment("ana", Monday.AddHours(9), Monday.AddHours(10));
            Appointment("ana", Monday.AddDays(1).AddHours(9), Monday.AddDays(1).AddHours(10));

            var days = posAccessBD.getMonthAvailability(logInfo, "ana", Monday, 1);
            // One row comes back for each of ana's schedules. Status is true for the day that
            // still has free time and false for the full day.
            Assert.Equal(new[] { Monday.AddHours(9), Monday.AddDays(1).AddHours(9) }, days.Select(d => d.StartTime));
            Assert.Equal(new[] { true, false }, days.Select(d => d.Status));
        }

        #endregion

        #region Appointments

        [Fact]
        public void AppointmentIsMadeThroughTheServiceWithItsNotesWaitingListAndWorkflow()
        {
            Client();
            var app = new dbTITANIUM.AppointmentsDataTable();
            // Row fills the other columns with empty values. The two _OLD columns get "0", and
            // Status true marks the appointment as active.
            Row(app, ("Staff_ID", "ana"), ("Patient_ID", 5L), ("StartTime", Monday.AddHours(9)), ("EndTime", Monday.AddHours(10)), ("ClinicsLocations_ID", 1L), ("Status", true), ("AppFindHeader_ID_OLD", "0"), ("AppFindDetail_ID_OLD", "0"));
            // insertAppointment returns a table whose first row carries the ID assigned on insert.
            long id = posAccessBD.insertAppointment(logInfo, app, null)[0].ID;
            Assert.Equal(Monday.AddHours(9), posAccessBD.getAppointment(logInfo, id)[0].StartTime);
            Assert.Equal(new[] { id }, posAccessBD.getAppointments(logInfo, "ana", Monday, 1).Select(a => a.ID));
            // The same appointment is found both by staff and day and by patient 5 and day, each
            // in clinic 1.
            Assert.Equal(new[] { id }, posAccessBD.getAppointments_GetPatientDay(logInfo, 5, Monday, 1).Select(a => a.ID));

            var notes = new dbTITANIUM.AppointmentsNotesDataTable();
            Row(notes, ("Day", Monday), ("ClinicsLocations_ID", 1L), ("Staff_ID", "ana"), ("Note", "Chegar cedo"));
            posAccessBD.setAppointmentsNotes(logInfo, notes);
            Assert.Equal(new[] { "Chegar cedo" }, posAccessBD.getAppointmentsNotesByDay(logInfo, Monday, 1).Select(n => n.Note));

            var waiting = new dbTITANIUM.AppointmentsWaitingListDataTable();
            Row(waiting, ("Day", Monday), ("ClinicsLocations_ID", 1L), ("Speciality", "Ortodontia"), ("Staff_ID", "ana"), ("Patient_ID", 6L));
            Row(waiting, ("Day", Monday.AddDays(1)), ("ClinicsLocations_ID", 1L), ("Speciality", "Cirurgia"), ("Staff_ID", "ana"), ("Patient_ID", 7L));
            posAccessBD.setAppointmentsWaitingList(logInfo, waiting);
            // With the flag false, only the given day is returned (patient 6). With it true, the
            // later day is included as well (6 and 7). Passing "Cirurgia" as the speciality leaves
            // only patient 7, and "" returns both.
            Assert.Equal(new[] { 6L }, posAccessBD.getAppointmentsWaitingListByDay(logInfo, Monday, false, 1, "", "").Select(w => w.Patient_ID));
            Assert.Equal(new[] { 6L, 7L }, posAccessBD.getAppointmentsWaitingListByDay(logInfo, Monday, true, 1, "", "").Select(w => w.Patient_ID));
            Assert.Equal(new[] { 7L }, posAccessBD.getAppointmentsWaitingListByDay(logInfo, Monday, true, 1, "Cirurgia", "").Select(w => w.Patient_ID));

            var log = new dbTITANIUM.AppointmentsWorkFlowLogDataTable();
            Row(log, ("Appointment_ID", id), ("WorkFlow_ID", 2L), ("Staff_ID", "ana"), ("Date", Monday.AddHours(9)));
            posAccessBD.setAppointmentsWorkFlowLog(logInfo, log);
            Assert.Equal(new[] { 2L }, posAccessBD.getAppointmentsWorkFlowLog(logInfo, id).Select(w => w.WorkFlow_ID));

            Direct();
            var slots = new dbTITANIUM.AppointmentsSlotsStaffDataTable();
            Row(slots, ("Appointment_ID", id), ("Staff_ID", "ana"), ("StartTime", Monday.AddHours(9)), ("EndTime", Monday.AddHours(10)));
            posAccessBD.setAppointmentsSlotsStaff(logInfo, slots);
            // Moving the slot from ana to rui returns 1. It also changes the appointment's own
            // Staff_ID, as the last check shows.
            Assert.Equal(1, posAccessBD.setAppointmentsUpdateSlotsStaff(logInfo, id, "ana", "rui"));
            Assert.Equal(new[] { "rui" }, posAccessBD.getAppointmentSlotsStaff(logInfo, id).Select(s => s.Staff_ID));
            Assert.Equal("rui", posAccessBD.getAppointment(logInfo, id)[0].Staff_ID);
        }

        [Fact]
        public void AvailabilityFindsTheOverlapsTheFreeTimeAndTheReserves()
        {
            Direct();
            Schedule("ana", Monday.AddHours(9), Monday.AddHours(13));
            Appointment("ana", Monday.AddHours(9), Monday.AddHours(10));
            Appointment("ana", Monday.AddHours(10), Monday.AddHours(11));
            Appointment("ana", Monday.AddHours(11), Monday.AddHours(12), status: false); // cancelled

            // 9:30–10:00 overlaps the booked 9–10, so one row comes back. 11–12 overlaps only the
            // cancelled appointment, so nothing comes back. Rui has no appointments.
            Assert.Single(posAccessBD.checkAppointmentAvailability(logInfo, Monday.AddHours(9).AddMinutes(30), Monday.AddHours(10), "ana", 1));
            Assert.Empty(posAccessBD.checkAppointmentAvailability(logInfo, Monday.AddHours(11), Monday.AddHours(12), "ana", 1));
            Assert.Empty(posAccessBD.checkAppointmentAvailability(logInfo, Monday.AddHours(9), Monday.AddHours(10), "rui", 1));

            // Ana is scheduled 9–13 and booked 9–11. The cancelled 11–12 does not count, so the
            // single free span is 11–13.
            var next = posAccessBD.getNextAvailableDate(logInfo, "ana", Monday, Monday.AddDays(1), 1).Single();
            Assert.Equal((Monday.AddHours(11), Monday.AddHours(13)), (next.StartTime, next.EndTime));
            // The staff filter is an XML fragment listing Staff_ID values. With ana it returns the
            // 11:00 start, and with rui, who has no schedule, it returns nothing.
            Assert.Equal(new[] { Monday.AddHours(11) }, posAccessBD.getAvailableDatesByFilters(logInfo, Monday, Monday.AddDays(6), "2", Monday.AddHours(11), Monday.AddHours(12), "<Staff><Staff_ID>ana</Staff_ID></Staff>", 1).Select(a => a.StartTime));
            Assert.Empty(posAccessBD.getAvailableDatesByFilters(logInfo, Monday, Monday.AddDays(6), "2", Monday.AddHours(11), Monday.AddHours(12), "<Staff><Staff_ID>rui</Staff_ID></Staff>", 1));
            Assert.Empty(posAccessBD.getAvailableDatesByFilters(logInfo, Monday, Monday.AddDays(6), "3", Monday.AddHours(11), Monday.AddHours(12), "<Staff/>", 1));
            Assert.Empty(posAccessBD.getAvailableDatesByFilters(logInfo, Monday, Monday.AddDays(6), "", Monday.AddHours(9), Monday.AddHours(12), "<Staff/>", 1));

            var reserves = new dbTITANIUM.AppointmentsReservesDataTable();
            // Token t1 reserves 12–13 for ana.
            Row(reserves, ("Token", "t1"), ("Staff_ID", "ana"), ("StartTime", Monday.AddHours(12)), ("EndTime", Monday.AddHours(13)), ("ClinicsLocations_ID", 1L), ("Speciality", "Ortodontia"));
            posAccessBD.setAppointmentsReserves(logInfo, reserves);
            Assert.Equal(new[] { "t1" }, posAccessBD.getAppointmentsReserves(logInfo, "Ortodontia", Monday, 1).Select(r => r.Token));
            // 12:30–14:00 overlaps the reserve, so the check is false. 11–12 ends where the
            // reserve starts, so it is true.
            Assert.False(posAccessBD.checkAppointmentsReservesAvailability(logInfo, "ana", Monday.AddHours(12).AddMinutes(30), Monday.AddHours(14), 1));
            Assert.True(posAccessBD.checkAppointmentsReservesAvailability(logInfo, "ana", Monday.AddHours(11), Monday.AddHours(12), 1));
            // Clearing with a token that no reserve holds leaves t1 in place, so 12–13 is still
            // unavailable.
            posAccessBD.clearAppointmentsReserves(logInfo, "t2", "ana", Monday, Monday.AddDays(1), 1);
            Assert.False(posAccessBD.checkAppointmentsReservesAvailability(logInfo, "ana", Monday.AddHours(12), Monday.AddHours(13), 1));
            Client();
            // Clearing with t1 through the client path removes the reserve, and 12–13 becomes
            // free.
            posAccessBD.clearAppointmentsReserves(logInfo, "t1", "ana", Monday, Monday.AddDays(1), 1);
            Assert.True(posAccessBD.checkAppointmentsReservesAvailability(logInfo, "ana", Monday.AddHours(12), Monday.AddHours(13), 1));
        }

        [Fact]
        public void SearchesShowOnTheirWeekdaysUntilAnAppointmentIsMadeFromThem()
        {
            Client();
            var header = new dbTITANIUM.AppointmentsFindHeaderDataTable();
            // The first header marks the Monday column with "1". The second header gets "" for
            // every weekday from Row.
            Row(header, ("PatientID", 5L), ("Monday", "1"), ("SinceDate", Monday), ("RegisterStaff", "ana"));
            Row(header, ("PatientID", 6L), ("SinceDate", Monday), ("RegisterStaff", "ana"));
            long headerId = posAccessBD.insertAppointmentsFindHeader(logInfo, header)[0].ID;
            // Each row takes the id that its own row was stored under.
            Assert.Equal(Query("SELECT ID || ' ' || PatientID FROM AppointmentsFindHeader ORDER BY PatientID"), header.Select(h => h.ID + " " + h.PatientID));
            var details = new dbTITANIUM.AppointmentsFindDetailsDataTable();
            // Two details under the same header, one for ana and one for rui. The insert returns
            // ana's detail id first.
            Row(details, ("HeaderID", headerId), ("Staff_ID", "ana"), ("Speciality", "Ortodontia"), ("Duration", "30"));
            Row(details, ("HeaderID", headerId), ("Staff_ID", "rui"), ("Speciality", "Ortodontia"), ("Duration", "30"));
            long detailId = posAccessBD.insertAppointmentsFindDetails(logInfo, details)[0].ID;

            Direct();
            // One row a staff member of the search.
            Assert.Equal(new[] { headerId + " ana", headerId + " rui" },
                posAccessBD.getAppointmentsFindHeader_StaffByDay(logInfo, Monday.AddDays(7)).Select(h => h.ID + " " + h.Staff_ID).OrderBy(h => h));
            // One day later is not the marked weekday, so no rows come back. Seven days before is
            // earlier than SinceDate, so no rows come back either.
            Assert.Empty(posAccessBD.getAppointmentsFindHeader_StaffByDay(logInfo, Monday.AddDays(8)));
            Assert.Empty(posAccessBD.getAppointmentsFindHeader_StaffByDay(logInfo, Monday.AddDays(-7)));
            // The staff list is split on commas, so "marta, ana" matches only ana's detail, and
            // "marta" alone matches nothing.
            Assert.Equal(new[] { detailId }, posAccessBD.getAppointmentsFindDetails_List(logInfo, Monday, "marta, ana").Select(d => d.ID));
            Assert.Empty(posAccessBD.getAppointmentsFindDetails_List(logInfo, Monday, "marta"));

            var app = new dbTITANIUM.AppointmentsDataTable();
            Row(app, ("Staff_ID", "ana"), ("Patient_ID", 5L), ("StartTime", Monday.AddHours(9)), ("EndTime", Monday.AddHours(10)), ("ClinicsLocations_ID", 1L), ("FindHeader_ID", headerId), ("FindDetails_ID", detailId));
            Assert.Null(posAccessBD.insertAppointment(logInfo, app, new DataTable())); // no old search ids: refused
            // The refused insert stores no appointment and writes one Errors row traced to
            // insertAppointment.
            Assert.Empty(Query("SELECT ID FROM Appointments"));
            Assert.Single(Query("SELECT ID FROM Errors WHERE Trace = 'insertAppointment'"));
            // The columns are typed long and hold the header and detail ids that the appointment
            // was made from.
            var oldFilters = new DataTable();
            oldFilters.Columns.Add("AppFindHeader_ID_OLD", typeof(long));
            oldFilters.Columns.Add("AppFindDetail_ID_OLD", typeof(long));
            oldFilters.Rows.Add(headerId, detailId);
            posAccessBD.insertAppointment(logInfo, app, oldFilters);
            // After the appointment is made from it, the search no longer shows on the marked
            // weekday.
            Assert.Empty(posAccessBD.getAppointmentsFindHeader_StaffByDay(logInfo, Monday));
            // The patient's name is inserted directly, so the lowercase filter "silva" has a name
            // to match. With the flag true, it finds the appointment made from the search.
            Query("INSERT INTO Patient (ID, Name) VALUES (5, 'Ana Silva')");
            Assert.Equal(new[] { headerId }, posAccessBD.getAppointmentsByFilter(logInfo, "silva", Monday, Monday, true).Select(a => a.FindHeader_ID));
            Assert.Empty(posAccessBD.getAppointmentsByFilter(logInfo, "silva", Monday, Monday, false));
        }

        #endregion

        #region Patients

        [Fact]
        public void PatientIsInsertedThroughTheServiceAndFoundWithItsEpisodesAndConventions()
        {
            Client();
            var patient = new dbTITANIUM.PatientDataTable();
            Row(patient, ("Name", "Ana Silva"), ("NUtente", "123456789"), ("Birthday", new DateTime(1980, 5, 1)));
            // insertPatient returns the new patient's ID.
            long first = posAccessBD.insertPatient(logInfo, patient);
            // Rui's row is marked unchanged, and Ana's row is removed from the collection rather
            // than deleted. The second call therefore sees only Rui's row, which is still stored.
            Row(patient, ("Name", "Rui Costa"), ("NUtente", "987654321")).AcceptChanges();
            patient.Rows.RemoveAt(0);
            long second = posAccessBD.insertPatient(logInfo, patient);
            Assert.Equal("Ana Silva", posAccessBD.getPatient(logInfo, first)[0].Name);
            Assert.Equal(second, posAccessBD.getPatient(logInfo, "987654321")[0].ID);
            // With "next", the patient after first is returned, which is second.
            Assert.Equal(second, posAccessBD.getPatient(logInfo, first, "next")[0].ID);
            Assert.Equal(new[] { first, second }, posAccessBD.getPatientFirstLastNumber(logInfo));
            var stored = posAccessBD.getPatient(logInfo, first);
            stored[0].Name = "Ana M. Silva";
            Assert.Equal(1, posAccessBD.setPatient(logInfo, stored));
            // AcceptChanges clears the name edit, so the second setPatient call carries only the
            // deletion.
            stored.AcceptChanges();
            stored[0].Delete(); // kept, made inactive
            Assert.Equal(1, posAccessBD.setPatient(logInfo, stored));
            // The row is still there with its new name and Active false.
            Assert.Equal(new[] { "Ana M. Silva False" }, Query("SELECT Name, Active FROM Patient WHERE ID = @p0", first));

            // Episode numbers count per patient: first gets 1 and then 2, and second starts again
            // at 1.
            Assert.Equal(1, posAccessBD.insertPatientEpisode(logInfo, first)[0].Number);
            var episode = posAccessBD.insertPatientEpisode(logInfo, first);
            Assert.Equal(2, episode[0].Number);
            Assert.Equal(1, posAccessBD.insertPatientEpisode(logInfo, second)[0].Number);

            Direct();
            episode[0].Active = false;
            // The table adapter writes the deactivated episode 2 directly, without going through
            // posAccessBD.
            new dbTITANIUMTableAdapters.PatientEpisodeTableAdapter().Update(episode);
            // With true, only active episodes are returned (number 1). With false, both are
            // returned.
            Assert.Equal(new[] { 1 }, posAccessBD.getPatientEpisode(logInfo, first, true).Select(e => e.Number));
            Assert.Equal(2, posAccessBD.getPatientEpisode(logInfo, first, false).Count);

            var conventions = new dbTITANIUM.PatientConventionsDataTable();
            Row(conventions, ("Patient_ID", first), ("ClinicsLocations_ID", 1L));
            posAccessBD.setPatientConventions(logInfo, conventions);
            Assert.Single(posAccessBD.getPatientConventions(logInfo, first, 1));
            Assert.Empty(posAccessBD.getPatientConventions(logInfo, second, 1));
        }

        [Fact]
        public void MergeMovesEveryReferenceToTheNewPatientAndLeavesTheOldOneInactive()
        {
            Direct();
            // Both patients start active. Patient 1 gets two appointments, one episode and one
            // pins row.
            Query("INSERT INTO Patient (ID, Name, Active) VALUES (1, 'Ana Silva', 1), (2, 'Ana M. Silva', 1)");
            Appointment("ana", Monday.AddHours(9), Monday.AddHours(10), patient: 1);
            Appointment("ana", Monday.AddHours(10), Monday.AddHours(11), patient: 1);
            posAccessBD.insertPatientEpisode(logInfo, 1);
            posAccessBD.insertPatientPins(logInfo, 1, "", "", "");
            // Only tables with a count above zero are kept, so the result shows where patient 1 is
            // referenced.
            Assert.Equal(new[] { "Appointments 2", "PatientEpisode 1", "PatientPins 1" },
                posAccessBD.getPatientMergeCounters(logInfo, 1).Where(c => c.Counter > 0).Select(c => c.TableName + " " + c.Counter));

            // After merging 1 into 2, patient 1 has no references left and patient 2 has all of
            // them.
            Assert.NotEqual(0, posAccessBD.setPatientMerge(logInfo, 1, 2));
            Assert.Empty(posAccessBD.getPatientMergeCounters(logInfo, 1).Where(c => c.Counter > 0));
            Assert.Equal(new[] { "Appointments 2", "PatientEpisode 1", "PatientPins 1" },
                posAccessBD.getPatientMergeCounters(logInfo, 2).Where(c => c.Counter > 0).Select(c => c.TableName + " " + c.Counter));
            // Patient 1 is kept but inactive, and patient 2 stays active.
            Assert.Equal(new[] { "1 False", "2 True" }, Query("SELECT ID, Active FROM Patient ORDER BY ID"));
        }

        #endregion

        /// <summary>
        /// Writes a schedule row for clinic 1 directly into the file.
        /// </summary>
        void Schedule(string staff, DateTime start, DateTime end)
        {
            Query("INSERT INTO StaffSchedule (Staff_ID, ClinicsLocations_ID, StartTime, EndTime) VALUES (@p0, 1, @p1, @p2)", staff, start, end);
        }

        /// <summary>
        /// Writes the appointment through the table adapter instead of posAccessBD. Patient 0 is
        /// the default when none is given.
        /// </summary>
        void Appointment(string staff, DateTime start, DateTime end, bool status = true, long patient = 0)
        {
            var app = new dbTITANIUM.AppointmentsDataTable();
            Row(app, ("Staff_ID", staff), ("StartTime", start), ("EndTime", end), ("ClinicsLocations_ID", 1L), ("Status", status), ("Patient_ID", patient));
            new dbTITANIUMTableAdapters.AppointmentsTableAdapter().Update(app);
        }
    }
}
