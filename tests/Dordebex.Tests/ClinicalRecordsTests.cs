/*
 * Exercises the clinical-record calls of posAccessBD against the test database. Each test first
 * picks a base-class set-up, Client or Direct. It then builds typed rows with Row, sends them
 * through posAccessBD and checks both the returned tables and the stored rows read back with
 * Query. Entry creates the diary entries, so the filters by patient, staff, status, template,
 * episode and date have known rows to find. The SPMS tests also check which requisitions are
 * listed for sending and where the PDS notice file lands.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Dordebex.Tests
{
    /// <summary>Clinical records (diary, tags, templates, inquiries, pins) and SPMS/PDS requisitions through posAccessBD.</summary>
    public class ClinicalRecordsTests : DataJoinTests
    {
        /// <summary>
        /// A fixed day gives the date-range filters known bounds; entries default to nine o'clock
        /// on it.
        /// </summary>
        static readonly DateTime Day = new DateTime(2026, 12, 7);

        /// <summary>
        /// Builds a one-row diary table, inserts it and returns what insertPatientDiary returns,
        /// whose first row carries the new ID. Notes are the staff id and status joined by a space,
        /// so staff "x" with status 2 reads "x 2", and the assertions match on that. Access true is
        /// stored as "1".
        /// </summary>
        dbTITANIUM.PatientDiaryDataTable Entry(long patient, string staff, bool access, short status, long template = 0, long episode = 0, DateTime? date = null)
        {
            var diary = new dbTITANIUM.PatientDiaryDataTable();
            Row(diary, ("Patient_ID", patient), ("Staff_ID", staff), ("Access", access ? "1" : "0"), ("Status", status), ("EventID", (short)1),
                ("DiaryTemplates_ID", template), ("PatientEpisode_ID", episode), ("Date", date ?? Day.AddHours(9)), ("Notes", staff + " " + status));
            return posAccessBD.insertPatientDiary(logInfo, diary);
        }

        [Fact]
        public void DiaryEntriesAreWrittenThroughTheServiceAndPrivateOnesAreReadOnlyByTheirWriter()
        {
            Client();
            long entry = Entry(5, "ana", false, 1)[0].ID;
            Entry(5, "rui", true, 1);
            Entry(5, "ana", true, 2);
            // The session's user sees its own entries whatever their access, but not the other
            // writer's entry with access set.
            Assert.Equal(new[] { "ana 1", "ana 2" }, posAccessBD.getPatientDiary(logInfo, 5).Select(d => d.Notes).OrderBy(n => n));
            // The status filter keeps only the status-2 entry.
            Assert.Equal(new[] { "ana 2" }, posAccessBD.getPatientDiaryByStatus(logInfo, 5, 2).Select(d => d.Notes));

            var changed = posAccessBD.getPatientDiaryByID(logInfo, entry);
            changed[0].Notes = "corrigido";
            posAccessBD.setPatientDiary(logInfo, changed);
            // The update also records the modifying staff, which Query returns joined to Notes by
            // a space.
            Assert.Equal(new[] { "corrigido ana" }, Query("SELECT Notes, LastModifiedStaff_ID FROM PatientDiary WHERE ID = @p0", entry));
            // A changed and a deleted entry are saved together, each once.
            var both = posAccessBD.getPatientDiary(logInfo, 5);
            both.Single(d => d.Notes == "ana 2").Notes = "revisto";
            both.Single(d => d.ID == entry).Delete();
            // The changed row and the deleted row go in one call. The call is expected to return
            // 1, and afterwards the edit is stored and the deleted entry is gone.
            Assert.Equal(1, posAccessBD.setPatientDiary(logInfo, both));
            Assert.Equal(new[] { "revisto", "rui 1" }, Query("SELECT Notes FROM PatientDiary WHERE Patient_ID = 5 ORDER BY Notes"));

            var tags = new dbTITANIUM.PatientDiaryTagsDataTable();
            Row(tags, ("Patient_ID", 5L), ("Tag", "alergia"));
            posAccessBD.setPatientDiaryTags(logInfo, tags);
            Assert.Equal(new[] { "alergia" }, posAccessBD.getPatientDiaryTags(logInfo, 5).Select(t => t.Tag));

            long pin = posAccessBD.insertPatientPins(logInfo, 5, "Ortodontia", "c", "f");
            // A pin is a six-digit number, and the patient's last available pin is the one just
            // made.
            Assert.InRange(pin, 100000, 999999);
            Assert.Equal(pin, posAccessBD.getLastAvailablePin(logInfo, 5)[0].Pin);
        }

        [Fact]
        public void ReportsAreReadByEpisodeStaffStatusAndTemplate()
        {
            Direct();
            var templates = new dbTITANIUM.DiaryTemplatesDataTable();
            Row(templates, ("Definition", "Relatório ortodôntico"), ("Speciality", "Ortodontia"));
            Row(templates, ("Definition", "Relatório geral"), ("Speciality", ""));
            posAccessBD.setDiaryTemplates(logInfo, templates);
            // After saving, the table's first row carries the ID the store gave it.
            long template = templates[0].ID;
            Assert.Equal(new[] { "Relatório ortodôntico" }, posAccessBD.getDiaryTemplates(logInfo, "Ortodontia", true).Select(t => t.Definition));
            // With the flag true only the matching speciality comes back; with false both
            // templates do.
            Assert.Equal(2, posAccessBD.getDiaryTemplates(logInfo, "Ortodontia", false).Count);
            Assert.Equal("Relatório ortodôntico", posAccessBD.getDiaryTemplatesByID(logInfo, template)[0].Definition);

            long report = Entry(5, "ana", false, 3, template, 8)[0].ID;
            Entry(5, "ana", false, 3, 0, 8);
            // Two entries share episode 8, and only one of them uses the template. The third entry
            // belongs to another staff member, episode 9 and a date three days earlier.
            Entry(5, "rui", false, 3, template, 9, Day.AddDays(-3));
            // Template 0 applies no template filter, so both episode-8 entries return.
            Assert.Equal(2, posAccessBD.getPatientDiaryByEpisode(logInfo, 8, 0).Count);
            Assert.Equal(new[] { report }, posAccessBD.getPatientDiaryByEpisode(logInfo, 8, template).Select(d => d.ID));
            Assert.Equal(2, posAccessBD.getByDoctorAndStatus(logInfo, "ana", 3, Day, Day).Count);
            Assert.Empty(posAccessBD.getByDoctorAndStatus(logInfo, "ana", 1, Day, Day));
            // Two status-3 entries fall on the day, yet only the one with a template is returned.
            Assert.Equal(new[] { report }, posAccessBD.getPatientDiaryByStatusDates(logInfo, 3, Day, Day).Select(d => d.ID));

            var content = new dbTITANIUM.PatientDiaryTemplatesDataTable();
            Row(content, ("PatientDiary_ID", report), ("Content", "<relatorio/>"), ("IsPDF", null));
            posAccessBD.setPatientDiaryTemplates(logInfo, content);
            // A null IsPDF is stored as False, and Staff_ID is filled from the session.
            Assert.Equal(new[] { "<relatorio/> ana False" }, Query("SELECT Content, Staff_ID, IsPDF FROM PatientDiaryTemplates"));
            Assert.Equal("<relatorio/>", posAccessBD.getPatientDiaryTemplates(logInfo, report)[0].Content);
            Assert.Equal("<relatorio/>", posAccessBD.getPatientDiaryTemplatesLastByPatientID(logInfo, 5, template)[0].Content);
            // Another patient has no content for the template, so the result is empty.
            Assert.Empty(posAccessBD.getPatientDiaryTemplatesLastByPatientID(logInfo, 6, template));
            // A new content saved with an unchanged one is stored once.
            var more = new dbTITANIUM.PatientDiaryTemplatesDataTable();
            Row(more, ("PatientDiary_ID", report), ("Content", "<anexo/>"), ("IsPDF", true));
            // AcceptChanges leaves the second row unchanged, so only the added row is written.
            Row(more, ("PatientDiary_ID", report), ("Content", "<relatorio/>"), ("IsPDF", false)).AcceptChanges();
            posAccessBD.setPatientDiaryTemplates(logInfo, more);
            Assert.Equal(new[] { "<anexo/>", "<relatorio/>" }, Query("SELECT Content FROM PatientDiaryTemplates ORDER BY Content"));

            // Query also runs statements that return no rows. The type-B question must not appear
            // among the type-A answers.
            Query("INSERT INTO Inquiry (ID, Type, Question, Position, Speciality) VALUES (1, 'A', 'Fuma?', 1, ''), (2, 'A', 'Usa aparelho?', 2, 'Ortodontia'), (3, 'B', 'Outro', 1, '')");
            var answers = new dbTITANIUM.PatientInquiryDataTable();
            Row(answers, ("Patient_ID", 5L), ("Inquiry_ID", 1L), ("Answer", "Não"));
            posAccessBD.setPatientInquiry(logInfo, answers);
            Assert.Equal(new[] { "Não" }, posAccessBD.getPatientInquiry(logInfo, 5).Select(a => a.Answer));
            // Unanswered questions still return, with a null Answer shown here as empty text.
            Assert.Equal(new[] { "Fuma? Não", "Usa aparelho? " }, posAccessBD.getInquiryAnswers(logInfo, 5, "A").Select(q => q.Question + " " + (q.IsAnswerNull() ? "" : q.Answer)));
        }

        [Fact]
        public void SpmsRequisitionsAreStoredThroughTheServiceAndListedUntilSent()
        {
            Client();
            var req = new dbTITANIUM.PatientSPMSRequisicoesDataTable();
            Row(req, ("Patient_ID", 5L), ("NumRequisicao", "R1"), ("ValidadoRNU", "S"), ("Relatorio_ID", 3L), ("SentDate", DateTime.Today), ("ViewDate", DateTime.Today));
            Assert.Equal(1, posAccessBD.insertPatientSPMSRequisicoes(logInfo, req));
            req[0].NumRequisicao = "R2";
            req[0].Relatorio_ID = 4;
            // The same table goes in again after its row is changed. Only one stored requisition
            // keeps report 3, and its ID is the first requisition's.
            posAccessBD.insertPatientSPMSRequisicoes(logInfo, req);
            long id = posAccessBD.getPatientSPMSRequisicoes(logInfo, 5, 3).Single().ID;
            // Neither requisition has Json yet, so none is listed for sending.
            Assert.Empty(posAccessBD.getPatientSPMSRequisicoes2Send(logInfo));

            // Setting Json, with the other two values null, moves this requisition into the
            // to-send list.
            Assert.Equal(1, posAccessBD.updatePatientSPMSRequisicoes(logInfo, id, null, null, "{\"ok\":true}"));
            Assert.Equal(new[] { "R1" }, posAccessBD.getPatientSPMSRequisicoes2Send(logInfo).Select(r => r.NumRequisicao));
            Assert.Equal(new[] { "R2" }, posAccessBD.getPatientSPMSRequisicoesByFilter(logInfo, DateTime.Today, DateTime.Today, 1, 1).Select(r => r.NumRequisicao));
            Assert.Equal(new[] { "R1" }, posAccessBD.getPatientSPMSRequisicoesByFilter(logInfo, DateTime.Today, DateTime.Today, 2, 1).Select(r => r.NumRequisicao));
            // The third argument picks the requisition without Json for 1, the one with Json for
            // 2, and both for 0.
            Assert.Equal(2, posAccessBD.getPatientSPMSRequisicoesByFilter(logInfo, DateTime.Today, DateTime.Today, 0, 1).Count);
            Assert.Empty(posAccessBD.getPatientSPMSRequisicoesByFilter(logInfo, DateTime.Today.AddDays(1), DateTime.Today.AddDays(2), 0, 1));
            Assert.Equal(new[] { "{\"ok\":true}" }, Query("SELECT Json FROM PatientSPMSRequisicoes WHERE ID = @p0", id));

            Direct();
            req.Clear();
            Assert.Equal(0, posAccessBD.insertPatientSPMSRequisicoes(logInfo, req));
            // Under Direct, an empty table inserts nothing, returns 0 and logs one Errors row
            // traced to the method name.
            Assert.Single(Query("SELECT ID FROM Errors WHERE Trace = 'insertPatientSPMSRequisicoes'"));
        }

        [Fact]
        public void AReportsNoticeToThePdsIsKeptByTheServiceThatKeepsServing()
        {
            Client();
            posAccessBD.InformPDS(logInfo, new ServiceData.PDSData { Patient_ID = 5, Relatorio_ID = 3, NumUtente = "123456789", DataRelatorio = Day });
            // The notice is written as an XML file named by the report number, in a PDS folder
            // beside the database.
            Assert.Contains(">123456789</NumUtente>", File.ReadAllText(Path.Combine(Path.GetDirectoryName(Database), "PDS", "3.xml")));
            // A notice adds nothing to the list of requisitions to send.
            Assert.Empty(posAccessBD.getPatientSPMSRequisicoes2Send(logInfo));
        }
    }
}
