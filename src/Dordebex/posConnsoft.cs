/*
 * Connects this program to several external imaging programs whose executables, folders, data
 * files and connection strings are read from the settings table by numeric ID.
 * getAvailableSoftware decides which programs are usable and supplies a 24x24 icon for each one.
 * createNew registers a patient with a program, or works out the number that program will use, and
 * returns that number. callSoftware opens the program on a patient, getPatientList reads each
 * program's patient store into an "id"/"nome" table, and getPatientImages collects a patient's
 * image files. Each public method reports failures through posAccessBD.msgBox with its own code
 * and returns a fallback value instead of throwing.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Dordebex.MdDataDataSetTableAdapters;
using Dordebex.Properties;
using Dordebex;
using System.Diagnostics;
using System.Data;
using Dordebex.PDATA_SQLEXPRESSDataSetTableAdapters;
using Dordebex.TSFDDataSetTableAdapters;
using System.Data.SqlClient;
using System.Drawing;
using OpenDental.Bridges;

namespace Dordebex
{
    public class posConnsoft
    {
        /// <summary>
        /// callSoftware, createNew and getPatientList switch on strings that must equal these
        /// member names exactly, as softwareType.Kodak.ToString() gives "Kodak". A string matching
        /// no case does nothing in those methods. getPatientImages takes the enum value itself.
        /// </summary>
        public enum softwareType
        {
            None = 0,
            Kodak = 1,
            Owandy = 2,
            Mediadent = 3,
            SoproImaging = 4,
            VisiodentImaging = 5,
            Sidexis = 6,
            EasyDent = 7,
            Vixwin = 8
        }

        /// <summary>
        /// Returns a Hashtable keyed by softwareType whose values are icons taken from each
        /// program's executable. A program is added only when every file and folder its other
        /// methods rely on exists, and for Sidexis and EasyDent only when the stored connection
        /// string also opens. Any exception discards the entries already found, logs code 214 and
        /// returns an empty table.
        /// </summary>
        public static Hashtable getAvailableSoftware(posObjects.logInfo LogInfo, dbTITANIUM.SettingsDataTable dtSettings)
        {
            try
            {
                Hashtable tmp = new Hashtable();

                // Kodak
                if (File.Exists(dtSettings.FindByID(4022).Value) && Directory.Exists(dtSettings.FindByID(4023).Value) && File.Exists(dtSettings.FindByID(4024).Value))
                    tmp.Add(softwareType.Kodak, posUtils.getImageFromExtern(dtSettings.FindByID(4022).Value, new Size(24, 24)));

                // Owandy
                if (File.Exists(dtSettings.FindByID(4026).Value))
                    tmp.Add(softwareType.Owandy, posUtils.getImageFromExtern(dtSettings.FindByID(4026).Value, new Size(24, 24)));

                // Mediadent
                if (File.Exists(dtSettings.FindByID(4031).Value) && File.Exists(dtSettings.FindByID(4032).Value) && Directory.Exists(dtSettings.FindByID(4033).Value))
                    tmp.Add(softwareType.Mediadent, posUtils.getImageFromExtern(dtSettings.FindByID(4031).Value, new Size(24, 24)));

                // Sopro
                if (File.Exists(dtSettings.FindByID(4041).Value) && Directory.Exists(dtSettings.FindByID(4042).Value))
                    tmp.Add(softwareType.SoproImaging, posUtils.getImageFromExtern(dtSettings.FindByID(4041).Value, new Size(24, 24)));

                // Visiodent
                if (File.Exists(dtSettings.FindByID(4046).Value) && Directory.Exists(dtSettings.FindByID(4047).Value) && File.Exists(dtSettings.FindByID(4048).Value))
                    tmp.Add(softwareType.VisiodentImaging, posUtils.getImageFromExtern(dtSettings.FindByID(4046).Value, new Size(24, 24)));

                // Sidexis
                if (File.Exists(dtSettings.FindByID(4051).Value) && File.Exists(dtSettings.FindByID(4052).Value) && testConnectionString(dtSettings.FindByID(4053).Value))
                    tmp.Add(softwareType.Sidexis, posUtils.getImageFromExtern(dtSettings.FindByID(4051).Value, new Size(24, 24)));

                // Easydent
                if (File.Exists(dtSettings.FindByID(4056).Value) && testConnectionString(dtSettings.FindByID(4057).Value))
                    tmp.Add(softwareType.EasyDent, posUtils.getImageFromExtern(dtSettings.FindByID(4056).Value, new Size(24, 24)));

                // VixWin
                if (File.Exists(dtSettings.FindByID(4061).Value) && File.Exists(dtSettings.FindByID(4062).Value))
                    tmp.Add(softwareType.Vixwin, posUtils.getImageFromExtern(dtSettings.FindByID(4061).Value, new Size(24, 24)));

                return tmp;
            }
            catch(Exception Ex)
            {
                // Falls back to an empty table so callers can still enumerate it, even though
                // entries found before the failure are lost.
                posAccessBD.msgBox(LogInfo, 214, Ex.Message, string.Empty, "getAvailableSoftware");
                return new Hashtable();
            }
        }

        /// <summary>
        /// Launches the external program on an existing patient whose number in that program is
        /// externNumber. For most cases that is the number createNew returned. Kodak, Mediadent and
        /// SoproImaging are started directly with command-line arguments. VisiodentImaging is
        /// started after an INI file is written, and the remaining cases are handed to their
        /// SendData helpers. Nothing is returned; failures are only logged.
        /// </summary>
        public static void callSoftware(posObjects.logInfo LogInfo, dbTITANIUM.SettingsDataTable dtSettings, string externNumber, string patientName, string softType, DateTime birthday, string sex)
        {
            try
            {
                string firstName, lastName;
                // The split name is only needed by the SendData helpers. The command-line cases
                // use the full name in lower case.
                getFirstLastName(patientName, out firstName, out lastName);

                switch (softType)
                {
                    case "Kodak":
                        // With externNumber "S0000012" and setting 4023 "D:\img", the arguments
                        // become "-Nana silva -PD:\img\S.RVG\S0000012": the first character of the
                        // number picks the ".RVG" subfolder. An empty externNumber makes Substring
                        // throw, which ends in the third catch.
                        Process.Start(
                            dtSettings.FindByID(4022).Value,
                            "-N" + patientName.ToLower() + " -P" + dtSettings.FindByID(4023).Value + @"\" + externNumber.Substring(0,1) + ".RVG\\" + externNumber);

                        break;
                    case "Owandy":

                        string owandy = dtSettings.FindByID(4026).Value;

                        // Setting 4026 holds the executable path followed by its arguments. For
                        // "C:\o\prog.exe /x", index is the position just after ".exe", so S1 is
                        // "C:\o\prog.exe". If the text has no ".exe", LastIndexOf gives -1 and
                        // index becomes 3.
                        int index = owandy.LastIndexOf(".exe")+4;

                        string S1 = owandy.Substring(0, index).Trim();
                        // Removing S1 from the whole setting leaves only the trailing argument
                        // text, "/x" in the example above.
                        string S2 = owandy.Replace(S1, "").Trim();

                        Owandy.SendData(S1, S2, firstName, lastName, externNumber);

                        break;
                    case "Mediadent":
                        Process.Start(
                            dtSettings.FindByID(4031).Value,
                            "/P" + patientName.ToLower() + " /Dmédico assistente /F" + dtSettings.FindByID(4033).Value + "\\" + externNumber);
                        
                        break;
                    case "SoproImaging":
                        Process.Start(
                            dtSettings.FindByID(4041).Value,
                            "-" + externNumber);       
                
                        break;
                    case "VisiodentImaging":
                        
                        // The PATIENT section is written to the file named by setting 4048 before
                        // the executable is started, so the values are already on disk when it
                        // launches.
                        IniFile ini = new IniFile(dtSettings.FindByID(4048).Value);
                        ini.IniWriteValue("PATIENT", "Number", externNumber);
                        ini.IniWriteValue("PATIENT", "Name", patientName);
                        ini.IniWriteValue("PATIENT", "BirthDate", string.Empty);
                        ini.IniWriteValue("PATIENT", "Gender", string.Empty);

                        Process.Start(dtSettings.FindByID(4046).Value);

                        break;
                    case "Sidexis":

                        Sirona.SendData(dtSettings.FindByID(4051).Value, dtSettings.FindByID(4052).Value, firstName, lastName, birthday, externNumber, sex);

                        break;
                    case "EasyDent":

                        Ewoo.SendData(dtSettings.FindByID(4056).Value, firstName, lastName, birthday, externNumber, sex);

                        break;
                    case "Vixwin":

                        VixWin.SendData(dtSettings.FindByID(4061).Value, firstName, lastName, externNumber);

                        break;
                }
            }
            catch (System.ComponentModel.Win32Exception win32Ex)
            {
                // A Win32Exception is what Process.Start raises when the executable cannot be run,
                // for example when the file does not exist. The "(1)" tag separates it from the
                // other two catches in the log.
                posAccessBD.msgBox(LogInfo, 215, win32Ex.Message, externNumber + "|" + softType, "callSoftware(1)");
                return;
            }
            catch (System.InvalidOperationException opEx)
            {
                // The "(2)" tag marks an InvalidOperationException, which Process.Start raises,
                // for example, when no file name is given.
                posAccessBD.msgBox(LogInfo, 215, opEx.Message, externNumber + "|" + softType, "callSoftware(2)");
                return;
            }
            catch (Exception ex)
            {
                // Any other exception, such as an argument error from Substring on a short
                // externNumber, is logged with the "(3)" tag.
                posAccessBD.msgBox(LogInfo, 215, ex.Message, externNumber + "|" + softType, "callSoftware(3)");
                return;
            }
        }

        /// <summary>
        /// Prepares a new patient for the chosen program and returns the number that program should
        /// know the patient by. That number is later passed to callSoftware and getPatientImages.
        /// Owandy, Sidexis and Vixwin keep patientNumber. Kodak and SoproImaging compute the next
        /// free number from existing entries, and EasyDent adds a prefix. On any exception it logs
        /// code 216 and returns "-1", so callers must treat "-1" as failure.
        /// </summary>
        public static string createNew(posObjects.logInfo LogInfo, dbTITANIUM.SettingsDataTable dtSettings, string patientNumber, string patientName, string softType, DateTime birthday, string sex)
        {
            try
            {
                // This default is returned unchanged by every case that does not overwrite it,
                // including softType strings that match no case.
                string externNumber = patientNumber;
                string firstName, lastName;
                getFirstLastName(patientName, out firstName, out lastName);

                switch (softType)
                {
                    case "Kodak":

                        // Kodak keeps patients in one folder per initial of the last name, for
                        // example "<setting 4023>\S.RVG" for "SILVA". An empty last name makes
                        // Substring throw, and the method then returns "-1".
                        string path = dtSettings.FindByID(4023).Value + @"\" + lastName.Substring(0, 1) + ".RVG";
                        if (Directory.Exists(path))
                        {
                            externNumber = lastName.Substring(0, 1);
                            int last = 0;
                            string[] files = Directory.GetFileSystemEntries(path);
                            foreach (string file in files)
                            {
                                int current;
                                // Characters 1 to 7 of each entry name are read as the running
                                // number. A name that does not parse gives 0. A name shorter than
                                // eight characters makes Substring throw, which sends the whole
                                // call to the catch.
                                Int32.TryParse(Path.GetFileNameWithoutExtension(file).Substring(1, 7), out current);
                                if (last < current)
                                    last = current;
                            }

                            // For existing entries "S0000003" and "S0000007", last is 7 and the
                            // result is "S0000008". The number is always padded to seven digits
                            // after the initial.
                            externNumber += (last+1).ToString().PadLeft(7, '0');
                        }
                        else
                        {
                            // When the folder for that initial does not exist yet, numbering
                            // starts at 1, giving "S0000001" for "SILVA".
                            externNumber = lastName.Substring(0, 1) + "0000001";
                        }
                        break;
                    case "Owandy":

                        string owandy = dtSettings.FindByID(4026).Value;

                        int index = owandy.LastIndexOf(".exe") + 4;

                        string S1 = owandy.Substring(0, index).Trim();
                        string S2 = owandy.Replace(S1, "").Trim();

                        Owandy.SendData(S1, S2, firstName, lastName, patientNumber);
                        break;
                    case "Mediadent":
                        // adicionar o paciente no bd

                        Settings.Default["MdDataConnectionString"] = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dtSettings.FindByID(4032).Value;

                        // The connection string is written into the application settings just
                        // above, pointing the Jet OLE DB provider at the file in setting 4032.
                        // This happens before the table adapter is created in this branch.
                        MdDataDataSet.PatientsDataTable patients = new MdDataDataSet.PatientsDataTable();
                        MdDataDataSet.PatientsRow patient = patients.NewPatientsRow();
                        // Convert.ToInt16 only accepts values from -32768 to 32767. A
                        // patientNumber such as "40000" throws an OverflowException, and the
                        // method returns "-1". The same number is stored in both Id and Nummer.
                        patient.Id = Convert.ToInt16(patientNumber);
                        patient.Nummer = Convert.ToInt16(patientNumber);
                        // getPatientList shows Naam followed by Voornaam, so this assignment gives
                        // back the first names followed by the last name in that list.
                        patient.Naam = firstName;
                        patient.Voornaam = lastName;
                        patients.Rows.Add(patient);

                        // Update inserts the single row added to the otherwise empty table.
                        // Nothing else is written to this table.
                        PatientsTableAdapter Pta = new PatientsTableAdapter();
                        Pta.Update(patients);

                        break;

                    case "SoproImaging":

                        System.Data.DataTable dt = new System.Data.DataTable();
                        dt.Columns.Add("id");
                        dt.Columns.Add("nome");

                        // Starting from 1 means an empty or missing index list still produces 2 as
                        // the new number. Existing ids 4 and 9 give 10. An id that is not numeric
                        // makes Convert.ToInt32 throw, and the method returns "-1".
                        int lastNumber = 1;
                        foreach (System.Data.DataRow row in getSoproImagingFiles(dtSettings.FindByID(4042).Value, dt).Rows)
                        {
                            if (Convert.ToInt32( row["id"]) > lastNumber)
                                lastNumber = Convert.ToInt32(row["id"]);
                        }

                        // The program is started with "-10;FIRST;LAST" for the example above.
                        // callSoftware later starts it with only "-" plus the number.
                        externNumber = Convert.ToString(lastNumber + 1);
                        Process.Start(
                            dtSettings.FindByID(4041).Value, 
                            "-" + externNumber + ";" + firstName + ";" + lastName);

                        break;
                    case "Sidexis":

                        Sirona.SendData(dtSettings.FindByID(4051).Value, dtSettings.FindByID(4052).Value, firstName, lastName, birthday, patientNumber, sex);

                        break;
                    case "EasyDent":

                        // The prefix is part of the returned number, so patient "123" is known to
                        // EasyDent as "MST123", and callSoftware must be given that prefixed
                        // value.
                        externNumber = "MST" + patientNumber;
                        Ewoo.SendData(dtSettings.FindByID(4056).Value, firstName, lastName, birthday, externNumber, sex);

                        break;
                    case "Vixwin":

                        VixWin.SendData(dtSettings.FindByID(4061).Value, firstName, lastName, patientNumber);

                        break;
                    
                }

                
                // The Visiodent case has no branch here, so it also returns patientNumber as it
                // was given.
                return externNumber;
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, 216, ex.Message, patientNumber + "|" + softType, "createNew");
                return "-1";
            }
            
        }

        /// <summary>
        /// Reads the chosen program's own patient list into a table whose "id" column holds that
        /// program's patient number and whose "nome" column holds the display name. Sidexis adds a
        /// third "birth" column. On failure it logs code 217 and returns a DataTable with no
        /// columns at all, so callers cannot assume the "id" column exists.
        /// </summary>
        public static DataTable getPatientList(posObjects.logInfo LogInfo, dbTITANIUM.SettingsDataTable dtSettings, string softType)
        {
            try
            {
                // These two columns are shared by every case. The Kodak and SoproImaging helpers
                // add rows to this same table and return it.
                System.Data.DataTable retDT = new System.Data.DataTable();
                retDT.Columns.Add("id");
                retDT.Columns.Add("nome");

                switch (softType)
                {
                    case "Kodak":

                        retDT = getKodakFiles2(dtSettings.FindByID(4023).Value, retDT);
                        break;

                    case "Mediadent":

                        // The connection string must be in the settings before the
                        // PatientsTableAdapter below is created, as in createNew.
                        Settings.Default["MdDataConnectionString"] = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dtSettings.FindByID(4032).Value;
                        PatientsTableAdapter t = new PatientsTableAdapter();
                        MdDataDataSet.PatientsDataTable pdt;
                        pdt = t._GetList();
                        foreach (MdDataDataSet.PatientsRow p in pdt.Rows)
                        {
                            retDT.Rows.Add(p.Nummer.ToString(), p.Naam + " " + p.Voornaam);
                        }
                        break;
                    case "SoproImaging":

                        retDT = getSoproImagingFiles(dtSettings.FindByID(4042).Value, retDT);
                        
                        break;
                    case "Sidexis":

                        // Only Sidexis rows carry a birthday, so the extra column is added just in
                        // this case.
                        retDT.Columns.Add("birth");

                        Settings.Default["PDATA_SQLEXPRESSConnectionString"] = dtSettings.FindByID(4053).Value;
                        // The connection string from setting 4053 is written into the settings
                        // just above, before this adapter is created. It is the same string that
                        // getAvailableSoftware tested.
                        Dordebex.PDATA_SQLEXPRESSDataSet.TPatientRawDataTable tp = new Dordebex.PDATA_SQLEXPRESSDataSet.TPatientRawDataTable();
                        Dordebex.PDATA_SQLEXPRESSDataSetTableAdapters.TPatientRawTableAdapter pt = new Dordebex.PDATA_SQLEXPRESSDataSetTableAdapters.TPatientRawTableAdapter();

                        tp = pt.GetData();

                        if (tp != null)
                        {
                            // Patients without an ID of their own get negative placeholder ids in
                            // the order they are read. If the second and third rows have none,
                            // they get -1 and -2. These can never collide with a real positive
                            // number.
                            int nrPac = 1;
                            foreach (Dordebex.PDATA_SQLEXPRESSDataSet.TPatientRawRow p in tp.Rows)
                            {
                                if (p.IstPatSSlidaIDNull() || p.tPatSSlidaID == string.Empty)
                                    retDT.Rows.Add((nrPac++) * -1, p.tPatSFirstname + " " + p.tPatSName, p.tPatDBirthday);
                                else
                                    retDT.Rows.Add(p.tPatSSlidaID, p.tPatSFirstname + " " + p.tPatSName, p.tPatDBirthday);
                            }
                        }

                        break;
                    case "EasyDent":
                        
                        
                        Settings.Default["TSFDConnectionString"] = dtSettings.FindByID(4057).Value;

                        // The connection string from setting 4057 is written into the settings
                        // just above, before this adapter is created. That is the string
                        // getAvailableSoftware checked for EasyDent.
                        Dordebex.TSFDDataSet.injekDataTable tsfdDt = new Dordebex.TSFDDataSet.injekDataTable();
                        Dordebex.TSFDDataSetTableAdapters.injekTableAdapter tsfdTa = new Dordebex.TSFDDataSetTableAdapters.injekTableAdapter();
                        tsfdDt = tsfdTa.GetData();

                        if (tsfdDt != null)
                        {
                            foreach (Dordebex.TSFDDataSet.injekRow row in tsfdDt.Rows)
                            {
                                retDT.Rows.Add(row.chart, row.name_F +" "+row.name);
                            }
                        }

                        break;
                    case "Vixwin":

                        // The DBF file in setting 4062 supplies PTSN as the id and NAME and SNAM,
                        // both trimmed, as the displayed name.
                        foreach (DataRow row in ParseDBF.ReadDBF(dtSettings.FindByID(4062).Value).Rows)
                        {
                            retDT.Rows.Add(row["PTSN"].ToString(), row["NAME"].ToString().Trim() + " " + row["SNAM"].ToString().Trim());
                        }

                        break;
                }

                return retDT;
            }
            catch(Exception Ex)
            {
                posAccessBD.msgBox(LogInfo, 217, Ex.Message, softType, "getPatientList");
                return new DataTable();
            }
        }

        /// <summary>
        /// Returns the image file paths found for one patient. The search covers only Kodak,
        /// SoproImaging and VisiodentImaging, each under its own root folder setting. Other types
        /// return an empty list. On failure it logs code 999 and returns null rather than an empty
        /// list, so callers must check for null.
        /// </summary>
        public static System.Collections.Generic.List<string> getPatientImages(posObjects.logInfo LogInfo, dbTITANIUM.SettingsDataTable dtSettings, string externNumber, posConnsoft.softwareType softType)
        {
            try
            {
                System.Collections.Generic.List<string> retList = new System.Collections.Generic.List<string>();

                switch (softType)
                {
                    case posConnsoft.softwareType.Kodak:

                        // The search is recursive and looks for folders named exactly
                        // externNumber. Only the first match is used, and only the files directly
                        // inside it are listed, not those in its subfolders.
                        string[] paths = Directory.GetDirectories(dtSettings.FindByID(4023).Value, externNumber, SearchOption.AllDirectories);

                        if (paths.Length > 0)
                        {
                            // Files are added in groups: every .jpg file first, then .png, then
                            // .tif. Within each group the order is whatever Directory.GetFiles
                            // returns.
                            string[] jpgs = Directory.GetFiles(paths[0], "*.jpg");
                            foreach (string jpg in jpgs)
                                retList.Add(jpg);

                            string[] pngs = Directory.GetFiles(paths[0], "*.png");
                            foreach (string png in pngs)
                                retList.Add(png);

                            string[] tifs = Directory.GetFiles(paths[0], "*.tif");
                            foreach (string tif in tifs)
                                retList.Add(tif);
                        }

                        break;

                    case posConnsoft.softwareType.Mediadent:

                        break;

                    case posConnsoft.softwareType.SoproImaging:

                        string[] paths2 = Directory.GetDirectories(dtSettings.FindByID(4042).Value, externNumber, SearchOption.AllDirectories);

                        if (paths2.Length > 0)
                        {
                            string[] jpgs = Directory.GetFiles(paths2[0], "*.jpg");
                            foreach (string jpg in jpgs)
                                retList.Add(jpg);

                            string[] pngs = Directory.GetFiles(paths2[0], "*.png");
                            foreach (string png in pngs)
                                retList.Add(png);

                            string[] tifs = Directory.GetFiles(paths2[0], "*.tif");
                            foreach (string tif in tifs)
                                retList.Add(tif);
                        }
                        break;

                    case posConnsoft.softwareType.VisiodentImaging:

                        string[] paths3 = Directory.GetDirectories(dtSettings.FindByID(4047).Value, externNumber, SearchOption.AllDirectories);

                        if (paths3.Length > 0)
                        {
                            string[] jpgs = Directory.GetFiles(paths3[0], "*.jpg");
                            foreach (string jpg in jpgs)
                                retList.Add(jpg);

                            string[] pngs = Directory.GetFiles(paths3[0], "*.png");
                            foreach (string png in pngs)
                                retList.Add(png);

                            string[] tifs = Directory.GetFiles(paths3[0], "*.tif");
                            foreach (string tif in tifs)
                                retList.Add(tif);
                        }
                        break;
                }

                return retList;
            }
            catch(Exception Ex)
            {
                posAccessBD.msgBox(LogInfo, 999, Ex.Message, softType.ToString() + "|" + externNumber, "getPatientImages");
                return null;
            }
        }

        /// <summary>
        /// Returns true only if the connection actually opens. The imaging programs' databases are
        /// opened as SQLite here, as their table adapters read them.
        /// </summary>
        private static bool testConnectionString(string conn)
        {
            // The connection object is created before the try, so anything its constructor throws
            // reaches the caller. In getAvailableSoftware that lands in the catch and empties the
            // whole result.
            Mono.Data.Sqlite.SqliteConnection tst = new Mono.Data.Sqlite.SqliteConnection(conn);
            try
            {
                tst.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Errors from Close are swallowed so that they cannot replace the true or false
                // already being returned.
                try { tst.Close(); }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Splits a full name at single spaces. The last piece becomes lastName and the pieces
        /// before it become firstName, both trimmed and upper-cased. "Ana Maria Silva" gives "ANA
        /// MARIA" and "SILVA". "Silva" alone gives an empty firstName. A trailing space, as in "Ana
        /// ", leaves lastName empty and firstName "ANA".
        /// </summary>
        private static void getFirstLastName(string name, out string firstName, out string lastName)
        {
            // Repeated spaces produce empty pieces. These only add spaces to first, and the Trim
            // below removes them at the ends.
            string[] strings = name.Split(' ');
            string first = string.Empty, last = string.Empty;

            for (int i = 0; i < strings.Length; i++)
            {
                if (i == strings.Length - 1)
                    last = strings[i];
                else
                    first += strings[i] + " ";
            }

            firstName = first.Trim().ToUpper();
            lastName = last.Trim().ToUpper();
        }

        private static System.Data.DataTable getKodakFiles(string path, System.Data.DataTable dt)
        {
            string[] files = System.IO.Directory.GetFileSystemEntries(path);

            foreach (string file in files)
            {
                if(Directory.Exists(file))
                    getKodakFiles(file, dt);
                else
                {
                    if (!file.ToUpper().EndsWith("FILEDATA.TXT"))
                        continue;

                    string first = string.Empty, last = string.Empty, idd = string.Empty;

                    using (System.IO.StreamReader sr = new System.IO.StreamReader(file, Encoding.UTF7))
                    {
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            try
                            {
                                if (line.ToUpper().StartsWith("NOM"))
                                {
                                    last = line.Substring(line.IndexOf("=") + 1);
                                }
                                else if (line.ToUpper().StartsWith("PRENOM"))
                                {
                                    first = line.Substring(line.IndexOf("=") + 1);
                                }
                                else if (line.ToUpper().StartsWith("NUMERO"))
                                {
                                    idd = line.Substring(line.IndexOf("=") + 1);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    dt.Rows.Add(idd, first + " " + last);
                }
            }

            return dt;
        }

        /// <summary>
        /// Looks only at the entries directly inside the Kodak folder and reads every file whose
        /// name ends in "PATIENTS.DBF", ignoring case. Rows from several such files are all added
        /// to dt. Column 0 becomes the id, and columns 2 then 1, trimmed, make up the name.
        /// </summary>
        private static System.Data.DataTable getKodakFiles2(string path, System.Data.DataTable dt)
        {
            string[] files = System.IO.Directory.GetFileSystemEntries(path);

            foreach (string file in files)
            {
                if (!file.ToUpper().EndsWith("PATIENTS.DBF"))
                    continue;
                
                foreach (DataRow item in ParseDBF.ReadDBF(file).Rows)
                {
                    dt.Rows.Add(item[0].ToString(), item[2].ToString().Trim() + " " + item[1].ToString().Trim());
                }
            }

            return dt;
        }

        /// <summary>
        /// Reads every "PATFILE.IDX" file directly inside the SoproImaging folder, ignoring case,
        /// as UTF-16 text. Each line has the form "12;ANA;SILVA", which becomes id "12" and name
        /// "ANA SILVA". Both getPatientList and createNew use this list, the latter to find the
        /// highest id in use.
        /// </summary>
        private static System.Data.DataTable getSoproImagingFiles(string path, System.Data.DataTable dt)
        {
            string[] files = System.IO.Directory.GetFileSystemEntries(path);

            foreach (string file in files)
            {
                if (!file.ToUpper().EndsWith("PATFILE.IDX"))
                    continue;

                using (System.IO.StreamReader sr = new System.IO.StreamReader(file, Encoding.Unicode))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        try
                        {
                            // A line with fewer than three fields throws when indexed, and the
                            // empty catch skips that line while reading continues with the next.
                            string[] nam = line.Split(';');
                            if (nam.Length > 0)
                                dt.Rows.Add(nam[0], nam[1] + " " + nam[2]);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                
            }

            return dt;
        }
    }
}
