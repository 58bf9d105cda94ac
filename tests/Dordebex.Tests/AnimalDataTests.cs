/*
 * Drives the animal record control end to end. The constructor seeds species, breeds, three
 * owners, one animal and its conventions into the fixture's database. Open logs in through the
 * log-in form, shows Main and hosts the control inside a chain of panels on an MDI child form.
 * Tests reach private controls by reflection through Field and read the database back through
 * Query on a separate SQLite connection. Dispose closes every form left open and then disposes the
 * log-in fixture.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Dordebex.Tests.LoginTests;

namespace Dordebex.Tests
{
    /// <summary>
    /// The animal's record (ucAnimalData) as a module shows it: in a window of the client's MDI host (Main, logged
    /// in as LoginTests does, against the ServiceData stand-in), with the species and breeds, the owners and the
    /// conventions of the animal read through posAccessBD.
    /// </summary>
    public class AnimalDataTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own fixture: the constructor seeds its Database path and
        /// Query reads from it.
        /// </summary>
        readonly LoginTests client = new LoginTests();
        /// <summary>
        /// Set by Open. Dispose does not read this field; it finds Main again among the open forms.
        /// </summary>
        Main main;

        /// <summary>
        /// Each breed value holds its species id before the pipe, so breeds 3 and 5 belong to
        /// species 1 and breed 4 to species 2; the species-filter assertions depend on this. The
        /// animal has a default owner (7) and a second owner (8), and one of the two conventions is
        /// inactive.
        /// </summary>
        public AnimalDataTests()
        {
            Sql(client.Database, "INSERT INTO Enums (ID, Type, Value) VALUES (1, 'speciesType', 'Cão'), (2, 'speciesType', 'Gato'), " +
                "(3, 'breedType', '1|Labrador'), (4, 'breedType', '2|Persa'), (5, 'breedType', '1|Beagle');" +
                "INSERT INTO ClientsSuppliers (ID, Name, NIF, IsClient, IsSupplier, PhoneNumber) VALUES (7, 'Rui Costa', '123456789', 1, 0, '910000001'), " +
                "(8, 'Maria Silva', '223456789', 1, 0, '920000002'), (9, 'Marco Sousa', '323456789', 1, 0, '930000003');" +
                "INSERT INTO Patient (ID, Name, Title, Job, Sex, Afiliate) VALUES (40, 'Bobi', '1', 'Labrador', 'M', 7);" +
                "INSERT INTO ClientsSuppliersPatient (ClientSupplier_ID, Patient_ID, DefaultOwner) VALUES (7, 40, 1), (8, 40, 0);" +
                "INSERT INTO Conventions (ID, Definition, Active) VALUES ('SV', 'Seguro Vet', 1), ('XX', 'Antiga', 0);" +
                "INSERT INTO PatientConventions (Patient_ID, Convention_ID, NBenef) VALUES (40, 'SV', '55')");
        }

        /// <summary>
        /// The open-form list is copied first because closing or disposing a form changes
        /// Application.OpenForms during the loop; forms go before the fixture they depend on.
        /// </summary>
        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f is Main main) Client.Exit(main); else f.Dispose(); // closing Main would end the process
            client.Dispose();
        }

        /// <summary>Opens the animal's record in an MDI window of Main, inside the panels of a module's form.</summary>
        ucAnimalData Open(long animal, bool isReadOnly, string mandatory = null)
        {
            // The setting's enum value is its Settings row ID, so naming a setting switches that
            // row on before the record reads it.
            if (mandatory != null) Sql(client.Database, "UPDATE Settings SET Value = 'on' WHERE ID = @p", (int)Enum.Parse(typeof(SettingsRegistryEnum), mandatory));
            LogIn li = Shown(new LogIn(false));
            Enter(li, "ana", "segredo1"); // registers this machine
            // The second attempt runs on the machine the first one registered, and only this one
            // is expected to succeed.
            Enter(li, "ana", "segredo1");
            Assert.Equal(DialogResult.OK, li.DialogResult);
            main = Shown(new Main(li.logInfo, li.ip));
            // Only the tables the control reads are filled: an empty conventions table and the zip
            // countries.
            var tables = new posObjects.logIngoTables
            {
                dtConventions4ComboJustActives = new dbTITANIUM.ConventionsDataTable(),
                dtZipCountries = posAccessBD.getZipCountries(li.logInfo),
            };
            // The owner handed in is the default owner, so the grid of other owners leaves it out.
            var owners = new Helpers.Owners { ClientSupplier_ID = 7 };
            // getPatient returns a table, and its first row is the animal.
            var uc = new ucAnimalData(li.logInfo, tables, posAccessBD.getSettings(li.logInfo), owners, posAccessBD.getPatient(li.logInfo, animal)[0], isReadOnly);
            Control parent = new XtraForm { MdiParent = main, Text = "Ficha do Animal" };
            Form form = (Form)parent;
            // Each pass adds a new panel inside the previous parent and then descends into it.
            // After four passes the control sits four panels deep, and ParentForm still resolves
            // to this form.
            for (int i = 0; i < 4; i++) parent.Controls.Add(parent = new Panel());
            parent.Controls.Add(uc);
            form.Show();
            // DoEvents lets the load and layout handlers run before the test reads the controls.
            Application.DoEvents();
            return uc;
        }

        /// <summary>
        /// Searches public and non-public instance fields on the runtime type. A wrong name makes
        /// GetField return null, so the GetValue call throws.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);

        [Fact]
        public void TheRecordShowsTheAnimalItsBreedsByTheSpeciesItsOtherOwnersAndConventions()
        {
            ucAnimalData uc = Open(40, false);
            var species = Field<ComboBoxEdit>(uc, "comboBoxEdit_Species");
            var breed = Field<ComboBoxEdit>(uc, "comboBox_Breed");
            Assert.Equal("Bobi", Field<TextEdit>(uc, "textEdit_Name").Text);
            // The items are the speciesType rows, preceded by a no-species entry.
            Assert.Equal(new[] { "(Sem Espécie)", "Cão", "Gato" }, species.Properties.Items.Cast<object>().Select(Convert.ToString));

            species.SelectedItem = "Gato";
            // Choosing species 2 leaves only its breed and clears the breed text.
            Assert.Equal(new[] { "(Sem Raça)", "Persa" }, breed.Properties.Items.Cast<object>().Select(Convert.ToString));
            Assert.Equal("", breed.Text);
            species.SelectedItem = "Cão";
            // The breeds were inserted as Labrador then Beagle but are expected as Beagle then
            // Labrador, which is name order.
            Assert.Equal(new[] { "(Sem Raça)", "Beagle", "Labrador" }, breed.Properties.Items.Cast<object>().Select(Convert.ToString));

            // The owner handed in is the animal's default owner: the grid lists the others.
            var others = Field<GridView>(uc, "gridView_otherOwners");
            // Two owners are linked and the default one is excluded, so one row remains.
            Assert.Equal(1, others.DataRowCount);
            Assert.Equal("Maria Silva", others.GetRowCellValue(0, "Name"));
            Assert.Equal("SV", Assert.Single(uc.DtPatientConventions).Convention_ID);
            // The lookup's DataSource holds only active conventions, so the inactive one is
            // missing.
            Assert.Equal(new[] { "SV" }, ((DataTable)Field<object>(uc, "repositoryItemLookUpEdit1").GetType().GetProperty("DataSource").GetValue(Field<object>(uc, "repositoryItemLookUpEdit1"))).Rows.Cast<DataRow>().Select(r => r["ID"]));

            // Saving: the species is stored by its id, an empty default owner as -1 and no birthday as 1900-01-01.
            breed.SelectedItem = "Beagle";
            // An empty affiliate text is saved as -1.
            Field<TextEdit>(uc, "textEdit_Afiliate").EditValue = "";
            var row = new dbTITANIUM.PatientDataTable().NewPatientRow();
            uc.preparaRowSaveAdd(7, ref row);
            // Title receives the species id as text, Job the breed name and Birthday a fixed
            // placeholder date when none is set.
            Assert.Equal(new object[] { "1", "Beagle", "Bobi", -1L, new DateTime(1900, 1, 1), true }, new object[] { row.Title, row.Job, row.Name, row.Afiliate, row.Birthday, row.Active });
            Assert.True(uc.checkMustFields());

            // A change to the animal's conventions marks its window as edited.
            uc.DtPatientConventions[0].NBenef = "56";
            // Editing the conventions table directly, not through a control, still appends the
            // asterisk.
            Assert.Equal("Ficha do Animal *", uc.ParentForm.Text);
        }

        [Fact]
        public void AStoredAnimalWhoseSpeciesIsNotChosenAgainIsSaved()
        {
            ucAnimalData uc = Open(40, false);
            var species = Field<ComboBoxEdit>(uc, "comboBoxEdit_Species");
            // The stored species is shown on opening, with no selection event from the test.
            Assert.Equal("Cão", species.Text);
            Field<TextEdit>(uc, "textEdit_Name").Text = "Bobi II";
            var row = new dbTITANIUM.PatientDataTable().NewPatientRow();
            var cleared = new dbTITANIUM.PatientDataTable().NewPatientRow();
            using (var dialogs = new Timer { Interval = 50 }) // a failure shows its "erro nº" box
            {
                // Timer ticks run inside a modal loop, so an error box is closed instead of
                // blocking the save call.
                dialogs.Tick += (s, e) => { foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) open.Close(); };
                dialogs.Start();
                // Both calls are expected to return the very row passed by ref.
                Assert.Same(row, uc.preparaRowSaveAdd(7, ref row));
                species.EditValue = null; // the species is optional
                // Clearing the species must not stop the save; the row's Title stays null.
                Assert.Same(cleared, uc.preparaRowSaveAdd(7, ref cleared));
            }
            Assert.Equal(new[] { "Bobi II", "1" }, new[] { row.Name, row.Title });
            Assert.True(cleared.IsTitleNull());
        }

        [Fact]
        public void AFieldThatItsSettingMakesMandatoryIsRequired()
        {
            // Switching on the chip setting makes an empty chip number fail the mandatory check.
            ucAnimalData uc = Open(40, false, nameof(SettingsRegistryEnum.CadPatients_Chip));
            Assert.False(uc.checkMustFields());
            Field<TextEdit>(uc, "textEdit_ChipNumber").Text = "941000012345678";
            Assert.True(uc.checkMustFields());
        }

        [Fact]
        public void AnOwnerFoundByTheSearchIsAddedToTheStoredAnimal()
        {
            ucAnimalData uc = Open(40, false); // the search shows in edit mode
            // Setting the text runs the owner search. Of the three owners, only one name begins
            // with these letters.
            Field<PopupContainerEdit>(uc, "popupContainerEdit_search_owners").Text = "Marc";
            var found = Field<GridView>(uc, "gridView_search_owners");
            Assert.Equal(1, found.DataRowCount);
            // The private row-click handler is called directly, with a left single click on row 0.
            uc.GetType().GetMethod("gridView_search_owners_RowClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(uc, new object[] { found, new DevExpress.XtraGrid.Views.Grid.RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0) });
            // The click writes the link to the database at once, so the animal now has three
            // owners.
            Assert.Equal(new[] { "7", "8", "9" }, Query("SELECT ClientSupplier_ID FROM ClientsSuppliersPatient WHERE Patient_ID = 40 ORDER BY ClientSupplier_ID"));
            var others = Field<GridView>(uc, "gridView_otherOwners");
            // The new owner joins the non-default owners in the grid.
            Assert.Equal(new[] { "Maria Silva", "Marco Sousa" }, Enumerable.Range(0, others.DataRowCount).Select(i => others.GetRowCellValue(i, "Name")));
        }

        [Fact]
        public void AnAnimalWithABirthdayOpensWithItsAge()
        {
            Sql(client.Database, "UPDATE Patient SET Birthday = '2021-04-10 00:00:00' WHERE ID = 40");
            // The animal is opened read-only, and the age is still filled in.
            ucAnimalData uc = Open(40, true);
            Assert.Equal(new DateTime(2021, 4, 10), Field<DateEdit>(uc, "dateEdit_Birthday").DateTime);
            // Whole years: the year difference, minus one while this year's birthday is still
            // ahead. For example, with the birthday ten days away, the result is one less than the
            // year difference.
            int age = DateTime.Today.Year - 2021 - (DateTime.Today < new DateTime(DateTime.Today.Year, 4, 10) ? 1 : 0);
            Assert.Equal(age + " anos", Field<TextEdit>(uc, "textEdit_age").Text);
        }

        string[] Query(string sql)
        {
            // Each call opens its own connection, separate from the client's.
            using (var db = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + client.Database))
            {
                db.Open();
                using (var cmd = new Mono.Data.Sqlite.SqliteCommand(sql, db))
                using (var r = cmd.ExecuteReader())
                {
                    var rows = new System.Collections.Generic.List<string>();
                    while (r.Read()) rows.Add(Convert.ToString(r.GetValue(0)));
                    return rows.ToArray();
                }
            }
        }
    }
}
