/*
 * Exercises posAccessBD's support queries on the base class's database. Each test seeds rows with
 * raw SQL through Sql, or with the matching set or insert method. It then reads them back through
 * the get methods and checks filters, ordering and counts. Most tests end by asserting that
 * Errors() is empty, so a call that recorded an error fails the test even when its result looked
 * right.
 */
using System;
using System.Linq;
using Xunit;

namespace Dordebex.Tests
{
    /// <summary>posAccessBD's data joins for ACC, PEM data, messages (notifications, SMS, e-mail),
    /// tickets, packs and FAQ, and errors and the log (see DataJoinsTestBase).</summary>
    public class SupportDataTests : DataJoinsTestBase
    {
        [Fact]
        public void AccRestrictionsLessTheCategorysExceptionsHistoryAndZipTables()
        {
            // Restriction 2 is the only excepted one, and only for category 'B'. Patient 40 has
            // two history rows from staff ana, one of them offline, so the patient, staff and
            // offline filters each give a different count.
            Sql("INSERT INTO ACCRestricoesAdaptacoes (ID) VALUES (1), (2), (3);" +
                "INSERT INTO ACCExcecoesCategoriasRestricoes (Categoria, ACCRestricoesAdaptacoes_ID) VALUES ('B', 2);" +
                "INSERT INTO ACCHistorico (PatientID, StaffID, RegisterDate, Offline) VALUES (40, 'ana', '2026-01-05', 0), (40, 'ana', '2026-01-06', 1), (41, 'rui', '2026-01-07', 1);" +
                "INSERT INTO ZipCountries (CodAlf1, Description) VALUES ('PT', 'Portugal'), ('ES', 'Espanha');" +
                "INSERT INTO ZipFreguesias (Distrito) VALUES ('Faro'), ('Lisboa')");
            // Expected 1 and 3: the three restrictions less 2, the one category B lists among its
            // exceptions.
            Assert.Equal(new long[] { 1, 3 }, Remote(() => posAccessBD.getACCRestricoesAdaptacoesCategoria(logInfo, "B")).Select(r => r.ID));
            // Category C has no exceptions, so all three restrictions come back.
            Assert.Equal(3, posAccessBD.getACCRestricoesAdaptacoesCategoria(logInfo, "C").Count);
            Assert.Equal(3, posAccessBD.getACCRestricoesAdaptacoes(logInfo).Count);
            Assert.Equal(2, Assert.Single(posAccessBD.getACCExcecoesCategoriasRestricoes(logInfo)).ACCRestricoesAdaptacoes_ID);

            Assert.Equal(2, posAccessBD.getACCHistoricoByPatientID(logInfo, 40).Count);
            var offline = posAccessBD.getACCHistoricoByStaffID(logInfo, "ana");
            // offline holds all of ana's rows, not only the offline ones. Days 6 then 5 shows they
            // come newest first.
            Assert.Equal(new[] { 6, 5 }, offline.Select(r => r.RegisterDate.Day));
            // Only ana's row with Offline 1 remains; rui's offline row is left out by the staff
            // filter.
            Assert.Equal(6, Assert.Single(posAccessBD.getACCHistoricoOfflineByStaffID(logInfo, "ana")).RegisterDate.Day);
            // offline[0] is the day-6 row, so reading it back by its ID must give patient 40.
            Assert.Equal(40, posAccessBD.getACCHistoricoByID(logInfo, offline[0].ID)[0].PatientID);
            // Espanha comes first though it was inserted second, so the countries come back sorted
            // rather than in insertion order.
            Assert.Equal(new[] { "Espanha", "Portugal" }, posAccessBD.getZipCountries(logInfo).Select(r => r.Description));
            Assert.Single(posAccessBD.getZipFreguesiasByDistrito(logInfo, "Faro"));
            // No call above may have recorded an error.
            Assert.Empty(Errors());
        }

        [Fact]
        public void PemPrescriptionsByPatientStaffAndDatesDiplomasAndFinancialEntities()
        {
            // Both prescriptions share patient 40 and the NIF but differ in staff, token and
            // month, so each filter below picks out one of them.
            var prescriptions = new dbTITANIUM.PEMPrescriptionsDataTable();
            prescriptions.AddPEMPrescriptionsRow(40, "ana", "123456789", "t1", new DateTime(2026, 1, 10));
            prescriptions.AddPEMPrescriptionsRow(40, "rui", "123456789", "t2", new DateTime(2026, 2, 10));
            // The return value is the number of rows written, two here.
            Assert.Equal(2, Remote(() => posAccessBD.setPEMPrescriptions(logInfo, prescriptions)));
            // t2 comes first: the later prescription is listed first.
            Assert.Equal(new[] { "t2", "t1" }, posAccessBD.getPEMPrescriptionsByNIF(logInfo, "123456789").Select(r => r.Token));
            // The January range keeps only t1, because t2 falls in February.
            Assert.Equal("t1", Assert.Single(posAccessBD.getPEMPrescriptionsByPatientID(logInfo, 40, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31))).Token);
            Assert.Equal("t2", Assert.Single(posAccessBD.getPEMPrescriptionsByStaffID(logInfo, "rui")).Token);
            // ana's only prescription is in January, so the February range is empty for her even
            // though t2 falls in it.
            Assert.Empty(posAccessBD.getPEMPrescriptionsByStaffIDWithDate(logInfo, "ana", new DateTime(2026, 2, 1), new DateTime(2026, 2, 28)));
            Assert.Equal(40, Assert.Single(posAccessBD.getPEMPrescriptionsByToken(logInfo, "t2")).PatientID);

            var diplomas = new dbTITANIUM.PEMDiplomasUtentesDataTable();
            diplomas.AddPEMDiplomasUtentesRow("111222333");
            Assert.Equal(1, posAccessBD.setPEMDiplomas(logInfo, diplomas));
            // A diploma is found by the exact patient number; an unknown number gives an empty
            // table.
            Assert.Single(posAccessBD.getPEMDiplomasUtentesByNUtente(logInfo, "111222333"));
            Assert.Empty(posAccessBD.getPEMDiplomasUtentesByNUtente(logInfo, "999"));
            Sql("INSERT INTO FinancialEntities (ID) VALUES (935601)");
            Assert.Equal(935601, Assert.Single(posAccessBD.getFinancialEntitiesAll(logInfo)).ID);
            Assert.Empty(Errors());
        }

        [Fact]
        public void NotificationsSmsQueueAndEmailSettingsByOperation()
        {
            var notifications = new dbTITANIUM.NotificationsDataTable();
            notifications.AddNotificationsRow(DateTime.Now, "ana", "olá", "rui", (short)posObjects.notificationType.PrivateChat);
            Assert.Equal(1, posAccessBD.setNotifications(logInfo, notifications));
            // getNotifications returns notifications with an ID above the one passed. With last -
            // 1 it gives the row just written; with last itself it gives nothing.
            long last = posAccessBD.getNotificationsLastID(logInfo);
            Assert.Equal("olá", Assert.Single(Remote(() => posAccessBD.getNotifications(logInfo, last - 1, DateTime.Today))).Msg);
            Assert.Empty(posAccessBD.getNotifications(logInfo, last, DateTime.Today));

            Assert.Equal(1, posAccessBD.setSmsAddToQueue(logInfo, "lembrete", 77));
            // The row is queued with Status False; the type and the appointment ID 77 come from
            // the call's arguments.
            Assert.Equal(new[] { "lembrete 77 False" }, Query("SELECT Type, Appointment_ID, Status FROM Sms"));

            var settings = new dbTITANIUM.EmailSettingsDataTable();
            settings.AddEmailSettingsRow("clinica@example.org", "x", "587", "smtp.example.org", "1", "clinica");
            // The third argument picks the operation: Insert adds the rows, Update writes changed
            // rows back and Delete removes them.
            Assert.Equal(1, Remote(() => posAccessBD.setEmailSettings(logInfo, settings, "Insert")));
            var stored = posAccessBD.getEmailSettingsAll(logInfo);
            // Update is given the rows read back, which carry the database ID, with only Port
            // changed.
            stored[0].Port = "465";
            Assert.Equal(1, posAccessBD.setEmailSettings(logInfo, stored, "Update"));
            Assert.Equal("465", Assert.Single(posAccessBD.getEmailSettingsByID(logInfo, stored[0].ID)).Port);

            var reports = new dbTITANIUM.EmailReportsDataTable();
            // The report points at the stored settings row by its ID.
            reports.AddEmailReportsRow("", "Segue o relatório.", "", stored[0].ID, "Relatório", "dono@example.org", "Fatura");
            Assert.Equal(1, posAccessBD.setEmailReports(logInfo, reports, "Insert"));
            Assert.Equal("Fatura", Assert.Single(posAccessBD.getEmailReportsAll(logInfo)).ReportName);
            // Reports are removed before the settings row they refer to. The Delete is given the
            // table just read, so it carries the stored ID.
            Assert.Equal(1, posAccessBD.setEmailReports(logInfo, posAccessBD.getEmailReportsAll(logInfo), "Delete"));
            Assert.Empty(posAccessBD.getEmailReportsAll(logInfo));
            // stored still holds the settings row read before the update, and deleting it leaves
            // none.
            Assert.Equal(1, posAccessBD.setEmailSettings(logInfo, stored, "Delete"));
            Assert.Empty(posAccessBD.getEmailSettingsAll(logInfo));
            Assert.Empty(Errors());
        }

        [Fact]
        public void TicketWithItsMessagesAndAttachments()
        {
            // Lookup rows for the counts checked at the end of the test.
            Sql("INSERT INTO TicketsType (ID) VALUES (1), (2); INSERT INTO TicketsStatus (ID) VALUES (1), (2), (3); INSERT INTO TicketsAttachmentsType (ID) VALUES (1)");
            var tickets = new dbTickets.TicketsDataTable();
            tickets.AddTicketsRow(54, "ana", 1, "Não imprime", 1, DateTime.Now);
            // insertTicket returns the new ticket's ID, which is used to read it back and to link
            // messages and attachments.
            long id = Remote(() => posAccessBD.insertTicket(logInfo, tickets));
            var ticket = posAccessBD.getTicketsByID(logInfo, id);
            ticket[0].StatusID = 3; ticket[0].TypeID = 2; ticket[0].ProgramID = 93;
            // All three update calls get the same row with three changed columns. Each reports one
            // row, and the query after them shows all three values stored.
            Assert.Equal(1, posAccessBD.updateStatusTicket(logInfo, ticket));
            Assert.Equal(1, posAccessBD.updateTypeTicket(logInfo, ticket));
            Assert.Equal(1, posAccessBD.updateProgramTicket(logInfo, ticket));
            Assert.Equal(new[] { "3 2 93" }, Query("SELECT StatusID, TypeID, ProgramID FROM Tickets"));
            Assert.Single(posAccessBD.getTicketsByStaffID(logInfo, "ana", DateTime.Today, DateTime.Today));
            // A range starting tomorrow leaves out the ticket created today.
            Assert.Empty(posAccessBD.getTicketsByStaffID(logInfo, "ana", DateTime.Today.AddDays(1), DateTime.Today.AddDays(2)));

            var body = new dbTickets.TicketsBodyDataTable();
            body.AddTicketsBodyRow("A impressora não responde.", "ana", id, DateTime.Now, true);
            // The first message's ID is kept so it can be made inactive later.
            long message = posAccessBD.insertTicketBody(logInfo, body);
            body[0].Message = "Já responde.";
            // Sending the same table again with a new text stores a second message for the ticket.
            posAccessBD.insertTicketBody(logInfo, body);
            Assert.Equal(1, posAccessBD.inactiveTicketBody(logInfo, message));
            // Only the second message is returned once the first is inactive, so the body query
            // leaves inactive messages out.
            Assert.Equal("Já responde.", Assert.Single(posAccessBD.getTicketsBodyByTicketID(logInfo, id)).Message);

            var attachments = new dbTickets.TicketsAttachmentsDataTable();
            attachments.AddTicketsAttachmentsRow("1", "iVBORw0K", message, "ana", id);
            // The insert returns a positive value. The stored attachment is then found by ticket
            // and removed by its own ID.
            Assert.True(posAccessBD.insertTicketAttachment(logInfo, attachments) > 0);
            var stored = posAccessBD.getTicketsAttachmentByTicketID(logInfo, id);
            Assert.Equal(1, posAccessBD.removeTicketAttachment(logInfo, Assert.Single(stored).ID));
            Assert.Empty(posAccessBD.getTicketsAttachmentByTicketID(logInfo, id));
            Assert.Equal(2, posAccessBD.getTicketsTypeAll(logInfo).Count);
            Assert.Equal(3, posAccessBD.getTicketsStatusAll(logInfo).Count);
            Assert.Single(posAccessBD.getTicketsAttachmentsTypeAll(logInfo));
            Assert.Empty(Errors());
        }

        [Fact]
        public void PacksShowToTheStaffOfTheirProgramsAndFaqsKeepTheirPrograms()
        {
            // ana's privileges start with program 54 only. Program 93 is granted halfway through
            // to show how the pack list changes.
            Sql("INSERT INTO StaffPrivileges (Staff_ID, Program_ID) VALUES ('ana', 54)");
            var packs = new dbPacks.PacksDataTable();
            packs.AddPacksRow("<p/>", "Para todos", "Geral", new DateTime(2026, 1, 1), true);
            long general = Remote(() => posAccessBD.insertPack(logInfo, packs));
            packs[0].Name = "Animais"; packs[0].StartDate = new DateTime(2026, 2, 1);
            // The same table, renamed and with a later start, is inserted again as a second pack.
            long animals = posAccessBD.insertPack(logInfo, packs);
            var programs = new dbPacks.Packs_ProgramsDataTable();
            programs.AddPacks_ProgramsRow(animals, 93);
            Assert.True(posAccessBD.insertPacksProgram(logInfo, programs) > 0);
            // Animais is linked to program 93, which ana lacks, so she sees only Geral. Geral has
            // no program links and is still shown to her.
            Assert.Equal(new[] { "Geral" }, posAccessBD.getPacksAll(logInfo, "ana").Select(r => r.Name));
            Sql("INSERT INTO StaffPrivileges (Staff_ID, Program_ID) VALUES ('ana', 93)");
            // Granting program 93 makes Animais visible as well.
            Assert.Equal(new[] { "Animais", "Geral" }, posAccessBD.getPacksAll(logInfo, "ana").Select(r => r.Name));
            Assert.Equal(93, Assert.Single(posAccessBD.getPacksProgramsByPackID(logInfo, animals)).ProgramID);
            // removePacksProgram takes the pack ID and removes that pack's link.
            Assert.Equal(1, posAccessBD.removePacksProgram(logInfo, animals));
            Assert.Empty(posAccessBD.getPacksProgramsByPackID(logInfo, animals));

            var pack = posAccessBD.getPackByID(logInfo, general);
            pack[0].Description = "Novidades";
            Assert.Equal(1, posAccessBD.updatePack(logInfo, pack));
            // The update and the toggle each report one row. The reads after them show the new
            // description kept and the pack inactive.
            Assert.Equal(1, posAccessBD.toggleActivePack(logInfo, general, false));
            Assert.Equal("Novidades", posAccessBD.getPackByID(logInfo, general)[0].Description);
            Assert.False(posAccessBD.getPackByID(logInfo, general)[0].Active);

            var faqs = new dbFaqs.FaqsDataTable();
            faqs.AddFaqsRow("Em Utilitários.", "Como mudo a password?", true);
            // The FAQ goes through the same cycle as a pack: link to a program, remove the link by
            // FAQ ID, update, then deactivate.
            long faq = posAccessBD.insertFaq(logInfo, faqs);
            var faqPrograms = new dbFaqs.Faqs_ProgramsDataTable();
            faqPrograms.AddFaqs_ProgramsRow(faq, 45);
            Assert.True(posAccessBD.insertFaqsProgram(logInfo, faqPrograms) > 0);
            Assert.Equal(45, Assert.Single(posAccessBD.getFaqsProgramsByFaqID(logInfo, faq)).ProgramID);
            Assert.Equal(1, posAccessBD.removeFaqsProgram(logInfo, faq));
            var stored = posAccessBD.getFaqByID(logInfo, faq);
            stored[0].Content = "Em Utilitários, Alterar Password.";
            Assert.Equal(1, posAccessBD.updateFaq(logInfo, stored));
            Assert.Equal(1, posAccessBD.toggleActiveFaq(logInfo, faq, false));
            // getFaqsAll still returns the FAQ after it was deactivated, with the updated content.
            Assert.Equal("Em Utilitários, Alterar Password.", Assert.Single(posAccessBD.getFaqsAll(logInfo)).Content);
            Assert.Empty(Errors());
        }

        [Fact]
        public void LogIsFilteredByActionStaffAndProgramsAndErrorsAreKept()
        {
            var items = new dbTITANIUM.ItemsDataTable();
            items.AddItemsRow(1, "Luvas", 1);
            // The program ID on logInfo changes between the two writes, so the Added entry is
            // logged under 54 and the Modified one under 93.
            logInfo.programId = 54;
            Assert.Equal(1, posAccessBD.setItems(logInfo, items));
            items[0].Description = "Luvas M";
            logInfo.programId = 93;
            // The same row is written again after a description change, so this write is logged as
            // a modification.
            Assert.Equal(1, posAccessBD.setItems(logInfo, items));

            // Zeros and empty strings leave every filter off, so both entries come back, newest
            // first.
            var all = Remote(() => posAccessBD.getLog(logInfo, DateTime.Today, DateTime.Today, 0, 0, "", "", 0));
            Assert.Equal(new[] { "Modified", "Added" }, all.Select(r => r.Operation));
            // Filtering by staff ana with action code 4 leaves only the Added entry.
            Assert.Equal("Added", Assert.Single(posAccessBD.getLog(logInfo, DateTime.Today, DateTime.Today, 0, 0, "", "ana", 4)).Operation);
            // The program filter is a comma-separated list; only 93 matches, which gives the
            // Modified entry.
            Assert.Equal("Modified", Assert.Single(posAccessBD.getLog(logInfo, DateTime.Today, DateTime.Today, 0, 0, "93, 12", "", 0)).Operation);
            Assert.Empty(posAccessBD.getLog(logInfo, DateTime.Today, DateTime.Today, 0, 0, "", "rui", 0));
            // A range ending yesterday holds neither entry.
            Assert.Empty(posAccessBD.getLog(logInfo, DateTime.Today.AddDays(-2), DateTime.Today.AddDays(-1), 0, 0, "", "", 0));

            var errors = new dbTITANIUM.ErrorsDataTable();
            errors.AddErrorsRow(DateTime.Now, "20000001", "1.0", "ana", 54, 553, "teste", "", "getClientsSuppliers");
            Assert.Equal(1, posAccessBD.setErrors(logInfo, errors));
            Assert.Equal("teste", Assert.Single(posAccessBD.getErrors(logInfo)).Message);

            // insertLogTimes records the staff ID from logInfo together with the given operation.
            posAccessBD.insertLogTimes(logInfo, "login");
            Assert.Equal(new[] { "ana login" }, Query("SELECT Staff_ID, Operation FROM LogTimes"));
            // One active and one inactive translation row, and local settings in which posto1
            // appears twice.
            Sql("INSERT INTO LogTranslate (Active) VALUES (1), (0); INSERT INTO LocalSettings (Settings_ID, Local_ID, Value) VALUES (4011, 'posto1', ''), (4036, 'posto1', ''), (4011, 'posto2', '')");
            // false returns only one of the two translation rows; true returns both.
            Assert.Single(posAccessBD.getLogTranslateData(logInfo, false));
            Assert.Equal(2, posAccessBD.getLogTranslateData(logInfo, true).Count);
            // getLocalIds gives each local ID once, even though posto1 has two settings rows.
            Assert.Equal(new[] { "posto1", "posto2" }, posAccessBD.getLocalIds(logInfo).Select(r => r.Local_ID));
            // Single rather than Empty, because this test wrote one error row itself through
            // setErrors.
            Assert.Single(Errors());
        }
    }
}
