/*
 * Each test gets a local database in a fresh folder, a logInfo for ana at posto1, and fake
 * installs of eight imaging programs, each a copy of ImagingProgram.exe beside its patient list or
 * folders. The constructor writes the install paths into the local settings rows with matching
 * IDs, saves them through posAccessBD, and reads the general settings back, as Main does. Tests
 * pass those settings to posConnsoft and XtraFormChoose, then check which programs are found, the
 * patient lists, new numbers, and what each program recorded through Record. Further tests cover
 * images and the extern-software and SPMS log tables. All files live in the folder, which Dispose
 * deletes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mono.Data.Sqlite;
using Xunit;

// The client's tests share its static state (posAccessBD.IsWebService, the settings), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dordebex.Tests
{
    /// <summary>
    /// The imaging-program bridge (posConnsoft, XtraFormChoose) on a workstation where each imaging program is the
    /// stand-in ImagingProgram.exe under its own name, with the programs' patient lists made here: dBASE files,
    /// PATFILE.IDX, and SQLite files in place of their Jet and SQL Server databases. The workstation's settings
    /// are stored and read through posAccessBD on a database made from dbTITANIUM.sql.
    /// </summary>
    public class ImagingTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "imaging-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// posto1 is also the location passed to both settings calls in the constructor.
        /// </summary>
        readonly posObjects.logInfo logInfo = new posObjects.logInfo { clientId = "10000001", localId = "posto1" };
        readonly dbTITANIUM.SettingsDataTable settings;

        public ImagingTests()
        {
            // Runs before the dictionary below, whose first entries copy files into dir.
            LoginTests.LocalDatabase(dir);
            logInfo.staffRow = new dbTITANIUM.StaffDataTable();
            var staff = logInfo.staffRow.NewStaffRow();
            staff.ID = staff.Utilizador = "ana";
            logInfo.staffRow.AddStaffRow(staff);

            // Keys are setting IDs, and values are program copies, folders, ini files or SQLite
            // connection strings. The entries are built in order, so each file exists as soon as
            // its entry does. FailIfMissing=True makes opening a missing database fail instead of
            // creating it, which the availability test relies on.
            var paths = new Dictionary<int, string>
            {
                [4022] = Program("kodak"), [4023] = Folder("kodak"), [4024] = Write("kodak.ini", ""),
                [4026] = Program("owandy"),
                [4031] = Program("mediadent"), [4032] = Path.Combine(dir, "mediadent.db"), [4033] = Folder("mediadent"),
                [4041] = Program("sopro"), [4042] = Folder("sopro"),
                [4046] = Program("visiodent"), [4047] = Folder("visiodent"), [4048] = Write("visiodent.ini", "[GENERAL]\nLang=PT\n"),
                [4051] = Program("sidexis"), [4052] = Write("sidexis.sdx", ""), [4053] = "Data Source=" + Path.Combine(dir, "pdata.db") + ";FailIfMissing=True",
                [4056] = Program("easydent"), [4057] = "Data Source=" + Path.Combine(dir, "tsfd.db") + ";FailIfMissing=True",
                [4061] = Program("vixwin"), [4062] = Path.Combine(dir, "vixwin.dbf"),
            };
            // Kodak patient S0000041 has three images and a text file. The listing test expects
            // only the images, sorted by name.
            Folder("kodak/S.RVG/S0000041");
            foreach (string image in new[] { "b.png", "a.jpg", "c.tif", "notes.txt" })
                Write("kodak/S.RVG/S0000041/" + image, "");
            // Each field is 20 characters wide, so the values are padded with spaces; see Dbf.
            Dbf(Path.Combine(dir, "kodak/PATIENTS.DBF"), new[] { "NUMERO", "NOM", "PRENOM" }, new[] { "S0000041", "SILVA", "ANA" });
            Dbf(paths[4062], new[] { "PTSN", "NAME", "SNAM" }, new[] { "7", "ANA", "SILVA" });
            // Written as UTF-16, with semicolon-separated number, first name and last name.
            File.WriteAllText(Path.Combine(dir, "sopro/PATFILE.IDX"), "12;ANA;SILVA\r\n9;RUI;COSTA\r\n", Encoding.Unicode);
            Sql(paths[4032], "CREATE TABLE Patients (Id INTEGER, Naam TEXT, Nummer INTEGER, Voornaam TEXT); INSERT INTO Patients VALUES (3, 'SILVA', 3, 'ANA');");
            // RUI has no tPatSSlidaID, so the Sidexis list shows him as -1.
            Sql(Path.Combine(dir, "pdata.db"), "CREATE TABLE TPatientRaw (tPatDBirthday DATETIME, tPatSFirstname TEXT, tPatSName TEXT, tPatSSlidaID TEXT);" +
                "INSERT INTO TPatientRaw VALUES ('1980-05-01 00:00:00', 'ANA', 'SILVA', 'S55'), ('1975-02-03 00:00:00', 'RUI', 'COSTA', NULL);");
            Sql(Path.Combine(dir, "tsfd.db"), "CREATE TABLE injek (chart TEXT, name TEXT, name_F TEXT); INSERT INTO injek VALUES ('MST5', 'SILVA', 'ANA');");

            // The workstation's settings are stored as its own, then read as Main reads them.
            var local = posAccessBD.getSettingsByType(logInfo, posObjects.settingsType.Local, "ana", "posto1");
            // Only rows already present in the local settings are filled. A key with no matching
            // row is ignored.
            foreach (var row in local.Where(r => paths.ContainsKey(r.ID)))
                row.Value = paths[row.ID];
            posAccessBD.setSettings(logInfo, posObjects.settingsType.Local, local);
            settings = posAccessBD.getSettingsByType(logInfo, posObjects.settingsType.Geral, "ana", "posto1");
        }

        public void Dispose()
        {
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        [Fact]
        public void AvailableSoftwareIsFoundFromTheSettingsAndFiles()
        {
            // Every softwareType except the first is expected, ordered by enum value. The first is
            // the None used when reading links back.
            Assert.Equal(Enum.GetValues(typeof(posConnsoft.softwareType)).Cast<posConnsoft.softwareType>().Skip(1),
                posConnsoft.getAvailableSoftware(logInfo, settings).Keys.Cast<posConnsoft.softwareType>().OrderBy(t => t));

            // A program is left out when one of its folders is missing or its database does not open.
            Directory.Delete(Path.Combine(dir, "kodak"), true);
            File.Delete(Path.Combine(dir, "tsfd.db"));
            var available = posConnsoft.getAvailableSoftware(logInfo, settings).Keys.Cast<posConnsoft.softwareType>().ToList();
            Assert.DoesNotContain(posConnsoft.softwareType.Kodak, available);
            Assert.DoesNotContain(posConnsoft.softwareType.EasyDent, available);
            // Eight programs are set up, so removing Kodak's folder and EasyDent's database leaves
            // six.
            Assert.Equal(6, available.Count);
        }

        [Theory]
        [InlineData("Kodak", "S0000041=ANA SILVA")]
        [InlineData("Mediadent", "3=SILVA ANA")]
        [InlineData("SoproImaging", "12=ANA SILVA|9=RUI COSTA")]
        [InlineData("Sidexis", "S55=ANA SILVA|-1=RUI COSTA")]
        [InlineData("EasyDent", "MST5=ANA SILVA")]
        [InlineData("Vixwin", "7=ANA SILVA")]
        public void PatientListIsReadFromTheProgramsOwnFiles(string soft, string expected)
        {
            // Rows are joined as id=nome with "|", in the order the list returns them.
            var list = posConnsoft.getPatientList(logInfo, settings, soft);
            Assert.Equal(expected, string.Join("|", list.Rows.Cast<System.Data.DataRow>().Select(r => r["id"] + "=" + r["nome"])));
        }

        [Fact]
        public void NewPatientNumberIsCreatedInTheDialogAndTheProgramCalledWithIt()
        {
            using (var form = Dialog("Kodak"))
            {
                Control<SimpleButton>(form, "simpleButton_new").PerformClick();

                // Kodak numbers go on from the highest of the last name's letter.
                Assert.Equal("S0000042", form._externNumber);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // Kodak writes its record with the new number at the end.
                Assert.StartsWith("-Nana\tsilva\t-P", Record("kodak"));
                Assert.EndsWith("S0000042", Record("kodak"));
            }
        }

        [Theory]
        [InlineData("Kodak", "Rui Costa", "C0000001", null, null)]
        [InlineData("SoproImaging", "Ana Silva", "13", "sopro", "-13;ANA;SILVA")]
        [InlineData("EasyDent", "Ana Silva", "MST120", "easydent", "/ID=MST120\t/LASTNAME=SILVA\t/FIRSTNAME=ANA\t/BIRTH=1980-05-01\t/SEX=F")]
        [InlineData("Owandy", "Ana Maria Silva", "120", "owandy", "/ID=120\t/LASTNAME=SILVA\t/FIRSTNAME=ANA MARIA")]
        public void NewPatientNumberFollowsEachProgramsRule(string soft, string name, string number, string program, string recorded)
        {
            // 120 is the local patient number. Kodak has no patient under C, so Rui Costa gets
            // C0000001. Sopro's highest number is 12, so the next is 13. EasyDent prefixes MST and
            // Owandy uses 120 unchanged. Kodak has no record to check.
            Assert.Equal(number, posConnsoft.createNew(logInfo, settings, "120", name, soft, new DateTime(1980, 5, 1), "F"));
            if (program != null)
                Assert.Equal(recorded, Record(program));
        }

        [Fact]
        public void MediadentNewPatientIsAddedToItsDatabase()
        {
            Assert.Equal("120", posConnsoft.createNew(logInfo, settings, "120", "Ana Silva", "Mediadent", DateTime.Today, "F"));
            // The new patient must now be a row of the Mediadent SQLite table that the list reads.
            Assert.Contains("120", posConnsoft.getPatientList(logInfo, settings, "Mediadent").Rows.Cast<System.Data.DataRow>().Select(r => (string)r["id"]));
        }

        [Fact]
        public void ExistingPatientIsChosenInTheDialog()
        {
            using (var form = Dialog("Vixwin"))
            {
                // Chooses an existing patient by the name shown in the lookup. Vixwin is then
                // called with that patient's number 7.
                Control<SimpleButton>(form, "simpleButton_exist").PerformClick();
                Control<LookUpEdit>(form, "lookUpEdit_find").Text = "ANA SILVA";
                Control<SimpleButton>(form, "simpleButton_ok").PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("/ID=7\t/LASTNAME=SILVA\t/FIRSTNAME=ANA", Record("vixwin"));
            }
        }

        [Fact]
        public void SidexisPatientWithoutItsIdIsCalledByTheLocalNumberNameAndBirthday()
        {
            using (var form = Dialog("Sidexis"))
            {
                // RUI has no Sidexis id. The program is given the .sdx file, which holds the local
                // number 120, his name and birthday from the list, and the dialog's sex.
                Control<SimpleButton>(form, "simpleButton_exist").PerformClick();
                Control<LookUpEdit>(form, "lookUpEdit_find").Text = "RUI COSTA";
                Control<SimpleButton>(form, "simpleButton_ok").PerformClick();

                Assert.Equal("/FILE=" + Path.Combine(dir, "sidexis.sdx"), Record("sidexis"));
                Assert.Equal(new[] { "[PATIENT]", "ID=120", "LastName=COSTA", "FirstName=RUI", "BirthDate=1975-02-03", "Sex=F" },
                    File.ReadAllLines(Path.Combine(dir, "sidexis.sdx")));
            }
        }

        [Fact]
        public void VisiodentIsGivenTheTypedNumberThroughItsIniFile()
        {
            using (var form = Dialog("VisiodentImaging"))
            {
                // The existing [GENERAL] section of the ini file is kept, and the [PATIENT]
                // section is added after it.
                Control<TextEdit>(form, "textEdit_externPatientID").EditValue = "V12";
                Control<SimpleButton>(form, "simpleButton_ok").PerformClick();

                // The result is discarded. The call only waits until the program has run before
                // the ini file is read.
                Record("visiodent");
                Assert.Equal(new[] { "[GENERAL]", "Lang=PT", "[PATIENT]", "Number=V12", "Name=Ana Silva", "BirthDate=", "Gender=" },
                    File.ReadAllLines(Path.Combine(dir, "visiodent.ini")));
            }
        }

        [Fact]
        public void PatientImagesAreListed()
        {
            // An unknown patient number gives an empty list.
            var images = posConnsoft.getPatientImages(logInfo, settings, "S0000041", posConnsoft.softwareType.Kodak);
            Assert.Equal(new[] { "a.jpg", "b.png", "c.tif" }, images.Select(Path.GetFileName));
            Assert.Empty(posConnsoft.getPatientImages(logInfo, settings, "S0000099", posConnsoft.softwareType.Kodak));
        }

        [Fact]
        public void LinkIsStoredAndReadBack()
        {
            var dt = new dbTITANIUM.PatientExternSoftwareDataTable();
            foreach (var (soft, number) in new[] { ("Kodak", "S0000042"), ("Vixwin", "7") })
            {
                var row = dt.NewPatientExternSoftwareRow();
                row.Patient_ID = 120;
                row.Software = soft;
                row.ExternNumber = number;
                row.ClinicsLocations_ID = 1;
                dt.AddPatientExternSoftwareRow(row);
            }
            // Two links for local patient 120 at location 1. Reading with None returns both, and
            // location 2 returns none.
            Assert.Equal(2, posAccessBD.setPatientExternSoftware(logInfo, dt));

            Assert.Equal("S0000042", posAccessBD.getPatientExternSoftware(logInfo, 120, posConnsoft.softwareType.Kodak, 1).Single().ExternNumber);
            Assert.Equal(2, posAccessBD.getPatientExternSoftware(logInfo, 120, posConnsoft.softwareType.None, 1).Count);
            Assert.Empty(posAccessBD.getPatientExternSoftware(logInfo, 120, posConnsoft.softwareType.Kodak, 2));
        }

        [Fact]
        public void SpmsLogIsInsertedAndFoundByPatientAndRequisition()
        {
            var dt = new dbTITANIUM.PatientSPMSLogDataTable();
            var row = dt.NewPatientSPMSLogRow();
            row.Patient_ID = 120;
            row.NumRequisicao = "R1";
            // Every text field is set to "" before the row is inserted.
            row.DataPesquisa = row.PinAgendamento = row.PinPrestacao = row.ResPesquisa = row.ResEfetivacao = row.ResItems = "";
            dt.AddPatientSPMSLogRow(row);
            Assert.Equal(1, posAccessBD.insertPatientSPMSLog(logInfo, dt));

            Assert.Equal("R1", posAccessBD.getPatientSPMSLogByPatientId(logInfo, 120).Single().NumRequisicao);
            Assert.Equal(120, posAccessBD.getPatientSPMSLogByNumRequisicao(logInfo, "R1").Single().Patient_ID);
        }

        XtraFormChoose Dialog(string soft)
        {
            // Shown without a modal loop, so the test can press its buttons directly. DoEvents
            // lets the form's load run.
            var form = new XtraFormChoose { _logInfo = logInfo, _dtSettings = settings, _softType = soft, _patientNumber = "120", _patientName = "Ana Silva", _sex = "F" };
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Controls[name] searches only the form's direct children.
        /// </summary>
        static T Control<T>(Form form, string name) where T : Control => (T)form.Controls[name];

        /// <summary>What the stand-in program installed as name.exe recorded, once it has run.</summary>
        string Record(string name)
        {
            // Polls up to 300 × 100 ms = 30 s for dir/name.txt to exist and be non-empty.
            // ReadAllText then throws if it never appeared. Trailing line breaks are trimmed.
            string file = Path.Combine(dir, name + ".txt");
            for (int i = 0; i < 300 && !(File.Exists(file) && new FileInfo(file).Length > 0); i++)
                Thread.Sleep(100);
            return File.ReadAllText(file).TrimEnd('\r', '\n');
        }

        string Program(string name)
        {
            string exe = Path.Combine(dir, name + ".exe");
            // File.Copy does not overwrite here, which the fresh folder of each test allows.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ImagingProgram.exe"), exe);
            return exe;
        }

        /// <summary>
        /// Creates intermediate folders too, such as kodak/S.RVG/S0000041, and returns the full
        /// path.
        /// </summary>
        string Folder(string name) => Directory.CreateDirectory(Path.Combine(dir, name)).FullName;

        string Write(string name, string text)
        {
            File.WriteAllText(Path.Combine(dir, name), text);
            return Path.Combine(dir, name);
        }

        /// <summary>
        /// Without FailIfMissing, opening creates the SQLite file if it is absent.
        /// </summary>
        static void Sql(string file, string sql)
        {
            using (var db = new SqliteConnection("Data Source=" + file))
            using (var cmd = new SqliteCommand(sql, db))
            {
                db.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>A dBASE III table of 20-character text fields.</summary>
        static void Dbf(string file, string[] fields, params string[][] rows)
        {
            const int width = 20;
            using (var w = new BinaryWriter(File.Create(file)))
            {
                // Version byte 3, a zeroed 3-byte date, then the record count as a 32-bit integer.
                w.Write((byte)3); w.Write(new byte[3]); w.Write(rows.Length);
                // Header length is 32 bytes plus 32 per field descriptor plus 1 terminator; record
                // length is 1 deletion flag plus 20 per field. With three fields this gives 129
                // and 61. The last 20 bytes fill the 32-byte header.
                w.Write((short)(33 + 32 * fields.Length)); w.Write((short)(1 + width * fields.Length)); w.Write(new byte[20]);
                foreach (string f in fields)
                {
                    // Each descriptor is 32 bytes: an 11-byte zero-padded name, type C, 4 reserved
                    // bytes, the width 20, then 15 reserved bytes.
                    w.Write(Encoding.ASCII.GetBytes(f.PadRight(11, '\0'))); w.Write((byte)'C'); w.Write(new byte[4]); w.Write((byte)width); w.Write(new byte[15]);
                }
                // 0x0D closes the field descriptors.
                w.Write((byte)0x0D);
                foreach (string[] r in rows)
                {
                    // A space marks the record as not deleted, and each value is padded to 20
                    // characters.
                    w.Write((byte)' ');
                    foreach (string v in r) w.Write(Encoding.ASCII.GetBytes(v.PadRight(width)));
                }
                // 0x1A marks the end of the file.
                w.Write((byte)0x1A);
            }
        }
    }
}
