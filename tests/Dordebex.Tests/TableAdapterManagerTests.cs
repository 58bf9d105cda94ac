/*
 * Checks that TableAdapterManager.UpdateAll writes a typed dbTITANIUM data set in dependency
 * order, all in one transaction. The constructor points the manager's connection at a new SQLite
 * file and runs the schema script plus a trigger. It also adds data relations so that Patient is
 * the parent of PatientPins and PatientEpisode. Patient builds a patient with one PIN in the data
 * set, and Query runs SQL on the same connection to check what reached the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Dordebex.dbTITANIUMTableAdapters;
using Xunit;

namespace Dordebex.Tests
{
    /// <summary>TableAdapterManager.UpdateAll on a new SQLite database made from dbTITANIUM.sql.</summary>
    public class TableAdapterManagerTests
    {
        readonly dbTITANIUM ds = new dbTITANIUM();
        readonly TableAdapterManager manager = new TableAdapterManager
        {
            PatientTableAdapter = new PatientTableAdapter(),
            PatientPinsTableAdapter = new PatientPinsTableAdapter(),
            PatientEpisodeTableAdapter = new PatientEpisodeTableAdapter(),
            StaffTableAdapter = new StaffTableAdapter(),
        };
        readonly IDbConnection db;

        public TableAdapterManagerTests()
        {
            // Every adapter works on the manager's connection, pointed at a database of its own.
            db = manager.Connection;
            // A GUID in the file name gives each test instance its own database.
            db.ConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), "dbTITANIUM-" + Guid.NewGuid().ToString("N") + ".sqlite");
            manager.Connection = db;
            // A patient can't go while a PIN still names them.
            Query(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dbTITANIUM.sql")) +
                "CREATE TRIGGER PatientWithPins BEFORE DELETE ON Patient WHEN EXISTS (SELECT 1 FROM PatientPins WHERE Patient_ID = OLD.ID) " +
                "BEGIN SELECT RAISE(ABORT, 'PIN of the patient'); END;");
            // These relations give the manager its parent-then-child order. Through the default
            // cascade rule of their constraints, deleting a patient in the data set also deletes
            // its child rows.
            ds.Relations.Add(ds.Patient.IDColumn, ds.PatientPins.Patient_IDColumn);
            ds.Relations.Add(ds.Patient.IDColumn, ds.PatientEpisode.Patient_IDColumn);
        }

        List<string> Query(string sql)
        {
            var rows = new List<string>();
            // The connection is opened only for this query and closed in finally, even when the
            // SQL throws.
            db.Open();
            try
            {
                using (IDbCommand cmd = db.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (IDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                            rows.Add(string.Join(" ", Enumerable.Range(0, r.FieldCount).Select(i => r[i])));
                }
            }
            finally
            {
                db.Close();
            }
            return rows;
        }

        dbTITANIUM.PatientRow Patient(string name, int pin)
        {
            var patient = ds.Patient.NewPatientRow();
            patient.Name = name;
            ds.Patient.AddPatientRow(patient);
            var row = ds.PatientPins.NewPatientPinsRow();
            // The PIN takes the ID the data set gave the patient when it was added, so the patient
            // must be added first.
            row.Patient_ID = patient.ID;
            row.Pin = pin;
            ds.PatientPins.AddPatientPinsRow(row);
            return patient;
        }

        [Fact]
        public void UpdateAllWritesParentsFirstAndDeletesChildrenFirst()
        {
            var ana = Patient("Ana", 1234);
            var rui = Patient("Rui", 5678);
            var episode = ds.PatientEpisode.NewPatientEpisodeRow();
            episode.Patient_ID = ana.ID;
            episode.Number = 1;
            ds.PatientEpisode.AddPatientEpisodeRow(episode);

            // Five rows are written: two patients, two PINs and one episode. Afterwards no changes
            // remain pending.
            Assert.Equal(5, manager.UpdateAll(ds));
            Assert.False(ds.HasChanges());
            // The query expects the patients' data-set IDs to match the database's after the
            // insert.
            Assert.Equal(new[] { ana.ID + " Ana 1234", rui.ID + " Rui 5678" },
                Query("SELECT p.ID, p.Name, x.Pin FROM PatientPins x JOIN Patient p ON p.ID = x.Patient_ID ORDER BY p.ID"));

            ana.Name = "Ana Sousa";
            episode.Delete();
            // Deleting rui cascades to his PIN in the data set, so four changes go out: one update
            // and three deletes. The trigger aborts the update unless the PIN is deleted before
            // its patient.
            rui.Delete();
            Assert.Equal(4, manager.UpdateAll(ds));
            Assert.Equal(new[] { "Ana Sousa 1234" }, Query("SELECT p.Name, x.Pin FROM PatientPins x JOIN Patient p ON p.ID = x.Patient_ID"));
            Assert.Equal(new[] { "Ana Sousa" }, Query("SELECT Name FROM Patient"));
            Assert.Empty(Query("SELECT * FROM PatientEpisode"));
        }

        [Fact]
        public void AFailingTableRollsBackTheWholeUpdateAndKeepsTheRowsPending()
        {
            // The added Staff row repeats an ID that already exists, and UpdateAll is expected to
            // throw a database error on it.
            Query("INSERT INTO Staff (ID, Name) VALUES ('ana', 'Ana')");
            var rui = Patient("Rui", 5678);
            var staff = ds.Staff.NewStaffRow();
            staff.ID = "ana";
            ds.Staff.AddStaffRow(staff);

            Assert.ThrowsAny<System.Data.Common.DbException>(() => manager.UpdateAll(ds));
            // Pending Patient rows were not written, so the failure rolled back everything, and
            // rui's row stays Added for a retry.
            Assert.Empty(Query("SELECT * FROM Patient"));
            Assert.Equal(DataRowState.Added, rui.RowState);

            ds.Staff.RemoveStaffRow(staff);
            // With the failing row removed, the retry writes the patient and the PIN.
            Assert.Equal(2, manager.UpdateAll(ds));
            Assert.Equal(new[] { "Rui 5678" }, Query("SELECT p.Name, x.Pin FROM PatientPins x JOIN Patient p ON p.ID = x.Patient_ID"));
        }
    }
}
