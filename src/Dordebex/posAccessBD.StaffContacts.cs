/*
 * Static data-access methods for programs, contacts, staff and staff schedules, each running one
 * of two paths chosen by the shared IsWebService flag. When the flag is true, the method works
 * directly against the database through a generated table adapter, reports failures with setError,
 * and returns null, 0 or false. When it is false, the method calls the ServiceData proxy under a
 * wait cursor and reports failures with msgBox. Read methods on the proxy path receive a byte
 * array and turn it back into a typed table through DeserializeData. Write methods copy rows into
 * the proxy's own table type before sending, and share one result convention: -1 for a concurrency
 * conflict, 0 for an error, otherwise the adapter's update count.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization.Formatters.Binary;

using ServiceData = Dordebex.ServiceData;
using posObjects = Dordebex.posObjects;
using posUtils = Dordebex.posUtils;

namespace Dordebex
{
    public partial class posAccessBD
    {
        #region Programs

        /// <summary>
        /// Saves the added, changed and deleted rows of a Programs table. It returns the number of
        /// rows the adapter wrote, -1 on a concurrency conflict, or 0 on any other failure.
        /// </summary>
        public static int setPrograms(
            posObjects.logInfo logInfo,
            dbTITANIUM.ProgramsDataTable dt)
        {
            // Every method here branches on this flag the same way, and this block returns before
            // the proxy code below can run.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.ProgramsTableAdapter tAdapter = new Dordebex.dbTITANIUMTableAdapters.ProgramsTableAdapter();
                    // The copy is taken before Update because a successful DataAdapter update
                    // accepts the changes, which resets row states and drops deleted rows.
                    // prepareLog therefore sees the rows as they were submitted.
                    DataTable dtAux = dt.Copy(); // to LOG

                    // Update runs the adapter's insert, update or delete command for each row
                    // according to its RowState and returns the total count of rows affected.
                    int retval = tAdapter.Update(dt);

                    // Logging happens only after Update has succeeded, so a failed save reaches a
                    // catch block and never writes this change log.
                    setLog(logInfo, prepareLog(logInfo, dtAux));
                    return retval;
                }
                catch (DBConcurrencyException)
                {
                    // DataAdapter.Update raises DBConcurrencyException when an update or delete
                    // affects no rows. It is returned as -1 with no error entry, so the proxy-side
                    // caller can show its concurrency message instead.
                    return -1;
                }
                catch (SqlException exp)
                {
                    // Both catch blocks report the same code, and only the last argument tells a
                    // SqlException apart from any other failure.
                    setError(logInfo, 92, exp.Message, string.Empty, "setPrograms(SqlException)");
                    return 0;
                }
                catch (Exception exp)
                {
                    setError(logInfo, 92, exp.Message, string.Empty, "setPrograms");
                    return 0;
                }
            }

            /* if (!IsWebService) */
            try
            {
                // The wait cursor is set inside try and reset in finally, so it returns to default
                // on success, on a caught error and on every return.
                Cursor.Current = Cursors.WaitCursor;
                ServiceData.ServiceData ws = getServiceData(logInfo);

                // converter dt //
                ServiceData.dbTITANIUM.ProgramsDataTable newDT = new Dordebex.ServiceData.dbTITANIUM.ProgramsDataTable();
                // The proxy expects its own generated table type, so rows are copied across with
                // ImportRow, which keeps each row's RowState and original values. Without those
                // states the receiving side could not tell which rows to insert, update or delete.
                foreach (dbTITANIUM.ProgramsRow row in dt) newDT.ImportRow(row);

                // The service side runs the IsWebService branch of this same method, so retval
                // follows the same -1, 0 or count convention.
                int retval = ws.setPrograms(getServiceDataLogInfo(logInfo), newDT);

                // DataConcurrencyException
                if (retval == -1) posUtils.msgBoxConcurrency();

                return retval;
            }
            catch (Exception exp)
            {
                msgBox(logInfo, 92, exp.Message, string.Empty, "setPrograms(E)");
                return 0;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Contacts

        /// <summary>
        /// Returns every Contacts row, or null when the read fails, so callers must check for null
        /// before using the table.
        /// </summary>
        public static dbTITANIUM.ContactsDataTable getContacts(
            posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ContactsDataTable retval = new dbTITANIUM.ContactsDataTable();
                    dbTITANIUMTableAdapters.ContactsTableAdapter tAdapter = new dbTITANIUMTableAdapters.ContactsTableAdapter();
                    // GetData fills a new table from the adapter's main select query, and that
                    // table becomes the result.
                    retval = tAdapter.GetData();

                    return retval;
                }
                catch (SqlException exp)
                {
                    setError(logInfo, 107, exp.Message, string.Empty, "getContacts(SqlException)");
                    return null;
                }
                catch (Exception exp)
                {
                    setError(logInfo, 107, exp.Message, string.Empty, "getContacts");
                    return null;
                }
            }

            /* if (!IsWebService) */
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ServiceData.ServiceData ws = getServiceData(logInfo);
                // On this path read methods receive the table as serialized bytes, not as a typed
                // table.
                byte[] serializedBytes = ws.getContacts(getServiceDataLogInfo(logInfo));

                // The cast requires the bytes to hold a ContactsDataTable. Any other content
                // throws InvalidCastException, which the catch below turns into a message box and
                // a null result.
                dbTITANIUM.ContactsDataTable dt = (dbTITANIUM.ContactsDataTable)DeserializeData(serializedBytes);

                return dt;
            }
            catch (Exception exp)
            {
                msgBox(logInfo, 107, exp.Message, string.Empty, "getContacts(E)");
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Looks up contacts by two foreign-key values and a contact type. The enum is narrowed to
        /// short for the adapter and converted to the proxy's enum type for the service call.
        /// </summary>
        public static dbTITANIUM.ContactsDataTable getContacts(
            posObjects.logInfo logInfo,
            long Id,
            string Id2,
            posObjects.contactsType cType)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ContactsDataTable retval = new dbTITANIUM.ContactsDataTable();
                    dbTITANIUMTableAdapters.ContactsTableAdapter tAdapter = new dbTITANIUMTableAdapters.ContactsTableAdapter();
                    // (short)cType sends the enum member's underlying number, so renumbering the
                    // enum changes which rows this query selects.
                    retval = tAdapter._GetByFkId_TypeId(
                    Id,
                    Id2,
                    (short)cType
                    );

                    return retval;
                }
                catch (SqlException exp)
                {
                    // The context string joins the inputs with pipes. For Id 5 and Id2 "A", it
                    // reads "5|A|" followed by the enum member's name.
                    setError(logInfo, 108, exp.Message, Id.ToString() + "|" + Id2 + "|" + cType.ToString(), "getContacts(SqlException)");
                    return null;
                }
                catch (Exception exp)
                {
                    setError(logInfo, 108, exp.Message, Id.ToString() + "|" + Id2 + "|" + cType.ToString(), "getContacts");
                    return null;
                }
            }

            /* if (!IsWebService) */
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ServiceData.ServiceData ws = getServiceData(logInfo);
                byte[] serializedBytes = ws.getContacts(getServiceDataLogInfo(logInfo), Id, Id2, getServiceDataContactsType(cType));

                dbTITANIUM.ContactsDataTable dt = (dbTITANIUM.ContactsDataTable)DeserializeData(serializedBytes);

                return dt;
            }
            catch (Exception exp)
            {
                msgBox(logInfo, 108, exp.Message, Id.ToString() + "|" + Id2 + "|" + cType.ToString(), "getContacts(E)");
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Filters contacts by contact type alone. As with the other readers, it returns null on
        /// failure on either path.
        /// </summary>
        public static dbTITANIUM.ContactsDataTable getContacts(
            posObjects.logInfo logInfo,
            posObjects.contactsType cType)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ContactsDataTable retval = new dbTITANIUM.ContactsDataTable();
                    dbTITANIUMTableAdapters.ContactsTableAdapter tAdapter = new dbTITANIUMTableAdapters.ContactsTableAdapter();
                    retval = tAdapter._GetByTypeId(
                    (short)cType
                    );

                    return retval;
                }
                catch (SqlException exp)
                {
                    setError(logInfo, 109, exp.Message, cType.ToString(), "getContacts(SqlException)");
                    return null;
                }
                catch (Exception exp)
                {
                    setError(logInfo, 109, exp.Message, cType.ToString(), "getContacts");
                    return null;
                }
            }

            /* if (!IsWebService) */
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ServiceData.ServiceData ws = getServiceData(logInfo);
                // The proxy's parameter is typed with its own enum, so the local value goes
                // through getServiceDataContactsType before the call.
                byte[] serializedBytes = ws.getContacts(getServiceDataLogInfo(logInfo), getServiceDataContactsType(cType));

                dbTITANIUM.ContactsDataTable dt = (dbTITANIUM.ContactsDataTable)DeserializeData(serializedBytes);

                return dt;
            }
            catch (Exception exp)
            {
                msgBox(logInfo, 109, exp.Message, cType.ToString(), "getContacts(E)");
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        // FactConvencaoGetLotesFinal
        public static dbTITANIUM.ContactsDataTable getContactsFactConvencaoGetLotesFinal(
            posObjects.logInfo logInfo,
            string clinicID,
            string convencao,
            string natureza)
        {
            // Returns the Contacts rows chosen by the adapter's
            // _GetDataTo_FactConvencaoGetLotesFinal query for a clinic ID, a convencao value and a
            // natureza value. All three strings are passed through unchanged.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ContactsDataTable retval = new dbTITANIUM.ContactsDataTable();
                    dbTITANIUMTableAdapters.ContactsTableAdapter tAdapter = new dbTITANIUMTableAdapters.ContactsTableAdapter();
                    retval = tAdapter._GetDataTo_FactConvencaoGetLotesFinal(clinicID, convencao, natureza);

                    return retval;
                }
                catch (SqlException exp)
                {
                    // Error code 999 is also used by getCalculateStaffSchedule, so the method name
                    // in the last argument is what identifies the source.
                    setError(logInfo, 999, exp.Message, clinicID + "|" + convencao + "|" + natureza, "getContactsFactConvencaoGetLotesFinal(SqlException)");
                    return null;
                }
                catch (Exception exp)
                {
                    setError(logInfo, 999, exp.Message, clinicID + "|" + convencao + "|" + natureza, "getContactsFactConvencaoGetLotesFinal");
                    return null;
                }
            }

            /* if (!IsWebService) */
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ServiceData.ServiceData ws = getServiceData(logInfo);
                byte[] serializedBytes = ws.getContactsFactConvencaoGetLotesFinal(getServiceDataLogInfo(logInfo), clinicID, convencao, natureza);

                dbTITANIUM.ContactsDataTable dt = (dbTITANIUM.ContactsDataTable)DeserializeData(serializedBytes);

                return dt;
            }
            catch (Exception exp)
            {
                msgBox(logInfo, 999, exp.Message, clinicID + "|" + convencao + "|" + natureza, "getContactsFactConvencaoGetLotesFinal(E)");
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Saves contacts. When the first row is Modified, that row is written through the
        /// parameterised _Update instead of through Update.
        /// </summary>
        public static int setContacts(
            posObjects.logInfo logInfo,
            dbTITANIUM.ContactsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.ContactsTableAdapter tAdapter = new Dordebex.dbTITANIUMTableAdapters.ContactsTableAdapter();
                    DataTable dtAux = dt.Copy(); // to LOG

                    // Stays 1 whenever _Update is used, because that call's own result is not
                    // kept.
                    int retval = 1;
                    // Only dt[0] is examined and written on the _Update path, so any other
                    // modified rows in the same table are not sent by this branch. An empty table
                    // makes dt.Rows[0] throw; that lands in the general catch and returns 0.
                    if (dt.Rows[0].RowState == DataRowState.Modified) tAdapter._Update(dt[0].FK_ID, dt[0].FK_ID2, dt[0].Type_ID, dt[0].Address, dt[0].PostalCode, dt[0].Region, dt[0].City, dt[0].HomePhone, dt[0].MobilePhone, dt[0].Fax, dt[0].Email);
                    else retval = tAdapter.Update(dt);

                    // dtAux holds the row states as they were before the save, both when Update
                    // accepted the changes and when _Update left dt untouched.
                    setLog(logInfo, prepareLog(logInfo, dtAux));
                    return retval;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException exp)
                {
                    // SQL Server raises error 2627 for a violated primary key or unique
                    // constraint. Such a duplicate is returned as -1, the same value as a
                    // concurrency conflict, and no error entry is written.
                    if (exp.Number.Equals(2627))
                    {
                        return -1;
                    }

                    setError(logInfo, 110, exp.Message, string.Empty, "setContacts(SqlException)");
                    return 0;
                }
                catch (Exception exp)
                {
                    setError(logInfo, 110, exp.Message, string.Empty, "setContacts");
                    return 0;
                }
            }

            /* if (!IsWebService) */
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ServiceData.ServiceData ws = getServiceData(logInfo);

                // converter dt //
                ServiceData.dbTITANIUM.ContactsDataTable newDT = new Dordebex.ServiceData.dbTITANIUM.ContactsDataTable();
                // ImportRow keeps each row's state, so a Modified first row arrives on the service
                // side as Modified and takes the _Update path there.
                foreach (dbTITANIUM.ContactsRow row in dt) newDT.ImportRow(row);

                int retval = ws.setContacts(getServiceDataLogInfo(logInfo), newDT);

                // DataConcurrencyException
                if (retval == -1) posUtils.msgBoxConcurrency();

                return retval;
            }
            catch (Exception exp)
            {
                msgBox(logInfo, 110, exp.Message, string.Empty, "setContacts(E)");
                return 0;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Staff

        // CLINIC LOGIN
        public static dbTITANIUM.StaffDataTable validadeLogin(
            posObjects.logInfo logInfo,
            string user,
            string pass)
        {
            // Passes user and pass to the adapter's _ValidateLogin query and returns whatever rows
            // come back. This method only separates a failed call (null) from a completed query;
            // judging the login from the rows is left to the caller.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffDataTable retval = new dbTITANIUM.StaffDataTable();
                    dbTITANIUMTableAdapters.StaffTableAdapter tAdapter = new dbTITANIUMTableAdapters.StaffTableAdapter();
                    retval = tAdapter._ValidateLogin(
                    user,
                    pass
                    );

                    return retval;
                }
                catch (SqlException exp)
                {
                    // Only the user name is recorded as error context; pass is never included in
                    // the error entry.
                    setError(logInfo, 99, exp.Message, user, "validadeLogin(SqlException)");
                    return null;
                }
                catch (Exception exp)
                {
                    setError(logInfo, 99, exp.Message, user, "validadeLogin()");
                    return null;
                }
            }

            /* if (!IsWebService) */
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ServiceData.ServiceData ws = getServiceData(logInfo);
                byte[] serializedBytes = ws.validadeLogin(getServiceDataLogInfo(logInfo), user, pass);

                dbTITANIUM.StaffDataTable dt = (dbTITANIUM.StaffDataTable)DeserializeData(serializedBytes);

                return dt;
            }
            catch (Exception exp)
            {
                msgBox(logInfo, 99, exp.Message, user, "validadeLogin(E)");
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        // CLINIC CHANGE LOGIN
        public static bool changePassword(
            posObjects.logInfo logInfo,
            string user,
            string newPass)
        {
            // Returns true when _ChangePassword completes without an exception. The number of rows
            // that call affected is not read.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffDataTable retval = new dbTITANIUM.StaffDataTable();
                    dbTITANIUMTableAdapters.StaffTableAdapter tAdapter = new dbTITANIUMTableAdapters.StaffTableAdapter();
                    tAdapter._ChangePassword(
                    user,
                    newPass
                    );

                    return true;
                }
                catch (SqlException exp)
                {
                    setError(logInfo, 100, exp.Message, user, "changePassword(SqlException)");
                    return false;
                }
                catch (Exception exp)
                {
                    setError(logInfo, 100, exp.Message, user, "changePassword");
                    return false;
                }
            }

            /* if (!IsWebService) */
            try
            {
                // This path never sets the wait cursor, although finally still resets it to
                // Default.
                ServiceData.ServiceData ws = getServiceData(logInfo);
                return ws.changePassword(getServiceDataLogInfo(logInfo), user, newPass);
            }
            catch (Exception exp)
            {
                msgBox(logInfo, 100, exp.Message, user, "changePassword(E)");
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        // No filter
        public static dbTITANIUM.StaffDataTable getStaff(
            posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffDataTable retval = new dbTITANIUM.StaffDataTable();
                    dbTITANIUMTableAdapters.StaffTableAdapter tAdapter = new dbTITANIUMTableAdapters.StaffTableAdapter();
                    // Returns all Staff rows from the adapter's main query, or null when the read
                    // fails.
                    retval = tAdapter.GetData();

                    return retval;
                }
                catch (SqlException exp)
                {
                    setError(logInfo, 101, exp.Message, string.Empty, "getStaff(SqlException)");
                    return null;
                }
                catch (Exception exp)
                {
                    setError(logInfo, 101, exp.Message, string.Empty, "getStaff");
                    return null;
                }
            }

            /* if (!IsWebService) */
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ServiceData.ServiceData ws = getServiceData(logInfo);
                byte[] serializedBytes = ws.getStaff(getServiceDataLogInfo(logInfo));

                dbTITANIUM.StaffDataTable dt = (dbTITANIUM.StaffDataTable)DeserializeData(serializedBytes);

                return dt;
            }
            catch (Exception exp)
            {
                msgBox(logInfo, 101, exp.Message, string.Empty, "getStaff(E)");
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public static dbTITANIUM.StaffDataTable getStaff(
            posObjects.logInfo logInfo,
            string Id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffDataTable retval = new dbTITANIUM.StaffDataTable();
                    dbTITANIUMTableAdapters.StaffTableAdapter tAdapter = new dbTITANIUMTableAdapters.StaffTableAdapter();
                    // Selects staff through _GetById using a string ID, and the same ID is
                    // recorded as context if the read fails.
                    retval = tAdapter._GetById(
                    Id
                    );

                    return retval;
                }
                catch (SqlException exp)
                {
                    setError(logInfo, 102, exp.Message, Id, "getStaff(SqlException)");
                    return null;
                }
                catch (Exception exp)
                {
                    setError(logInfo, 102, exp.Message, Id, "getStaff");
                    return null;
                }
            }

            /* if (!IsWebService) */
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ServiceData.ServiceData ws = getServiceData(logInfo);
                byte[] serializedBytes = ws.getStaff(getServiceDataLogInfo(logInfo), Id);

                dbTITANIUM.StaffDataTable dt = (dbTITANIUM.StaffDataTable)DeserializeData(serializedBytes);

                return dt;
            }
            catch (Exception exp)
            {
                msgBox(logInfo, 102, exp.Message, Id, "getStaff(E)");
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        // GetUsersList
        public static dbTITANIUM.StaffDataTable getUsersList(
            posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffDataTable retval = new dbTITANIUM.StaffDataTable();
                    dbTITANIUMTableAdapters.StaffTableAdapter tAdapter = new dbTITANIUMTableAdapters.StaffTableAdapter();
                    // Uses the adapter's _GetUsersList query instead of GetData. The result is
                    // still a StaffDataTable, holding whatever columns that query fills.
                    retval = tAdapter._GetUsersList();

                    return retval;
                }
                catch (SqlException exp)
                {
                    setError(logInfo, 103, exp.Message, string.Empty, "getUsersList(SqlException)");
                    return null;
                }
                catch (Exception exp)
                {
                    setError(logInfo, 103, exp.Message, string.Empty, "getUsersList");
                    return null;
                }
            }

            /* if (!IsWebService) */
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ServiceData.ServiceData ws = getServiceData(logInfo);
                byte[] serializedBytes = ws.getUsersList(getServiceDataLogInfo(logInfo));

                dbTITANIUM.StaffDataTable dt = (dbTITANIUM.StaffDataTable)DeserializeData(serializedBytes);

                return dt;
            }
            catch (Exception exp)
            {
                msgBox(logInfo, 103, exp.Message, string.Empty, "getUsersList(E)");
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public static dbTITANIUM.StaffDataTable getStaffColor(
            posObjects.logInfo logInfo)
        {
            // Forwards the fixed value -51 as the location ID, so both overloads share one query
            // and one error path.
            return getStaffColor(logInfo, -51);
        }

        /// <summary>
        /// Returns staff rows from the adapter's _GetByColor query for one location ID, or null on
        /// failure.
        /// </summary>
        public static dbTITANIUM.StaffDataTable getStaffColor(
            posObjects.logInfo logInfo,
            long logInfo_ClinicsLocations_ID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffDataTable retval = new dbTITANIUM.StaffDataTable();
                    dbTITANIUMTableAdapters.StaffTableAdapter tAdapter = new dbTITANIUMTableAdapters.StaffTableAdapter();
                    // ChangeTimeout is called with 1800 on this adapter before the query, and only
                    // on the database path. The proxy path reaches this same code on the service
                    // side.
                    ChangeTimeout(tAdapter, 1800);
                    retval = tAdapter._GetByColor(logInfo_ClinicsLocations_ID);

                    return retval;
                }
                catch (SqlException exp)
                {
                    setError(logInfo, 104, exp.Message, logInfo_ClinicsLocations_ID.ToString(), "getStaffColor(SqlException)");
                    return null;
                }
                catch (Exception exp)
                {
                    setError(logInfo, 104, exp.Message, logInfo_ClinicsLocations_ID.ToString(), "getStaffColor");
                    return null;
                }
            }

            /* if (!IsWebService) */
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ServiceData.ServiceData ws = getServiceData(logInfo);
                byte[] serializedBytes = ws.getStaffColor(getServiceDataLogInfo(logInfo), logInfo_ClinicsLocations_ID);

                dbTITANIUM.StaffDataTable dt = (dbTITANIUM.StaffDataTable)DeserializeData(serializedBytes);

                return dt;
            }
            catch (Exception exp)
            {
                msgBox(logInfo, 104, exp.Message, logInfo_ClinicsLocations_ID.ToString(), "getStaffColor(E)");
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public static dbTITANIUM.StaffDataTable getStaff4Combo(
            posObjects.logInfo logInfo, bool justActives)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffDataTable retval = new dbTITANIUM.StaffDataTable();
                    dbTITANIUMTableAdapters.StaffTableAdapter tAdapter = new dbTITANIUMTableAdapters.StaffTableAdapter();
                    // justActives is forwarded unchanged to _Get4Combo on the database path and to
                    // getStaff4Combo on the proxy path.
                    retval = tAdapter._Get4Combo(justActives);

                    return retval;
                }
                catch (SqlException exp)
                {
                    setError(logInfo, 119, exp.Message, string.Empty, "getStaff4Combo(SqlException)");
                    return null;
                }
                catch (Exception exp)
                {
                    setError(logInfo, 119, exp.Message, string.Empty, "getStaff4Combo");
                    return null;
                }
            }

            /* if (!IsWebService) */
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ServiceData.ServiceData ws = getServiceData(logInfo);
                byte[] serializedBytes = ws.getStaff4Combo(getServiceDataLogInfo(logInfo), justActives);

                dbTITANIUM.StaffDataTable dt = (dbTITANIUM.StaffDataTable)DeserializeData(serializedBytes);

                return dt;
            }
            catch (Exception exp)
            {
                msgBox(logInfo, 119, exp.Message, string.Empty, "getStaff4Combo(E)");
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public static dbTITANIUM.StaffDataTable getCalculateStaffSchedule(
            posObjects.logInfo logInfo,
            string staffID,
            string weekday,
            long local)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffDataTable retval = new dbTITANIUM.StaffDataTable();
                    dbTITANIUMTableAdapters.StaffTableAdapter tAdapter = new dbTITANIUMTableAdapters.StaffTableAdapter();
                    // staffID, weekday and local go to _CalculateStaffSchedule exactly as given;
                    // none of them is checked here.
                    retval = tAdapter._CalculateStaffSchedule(staffID, weekday, local);

                    return retval;
                }
                catch (SqlException exp)
                {
                    // For staffID "S1", weekday "2" and local 7, the context string reads
                    // "S1|2|7".
                    setError(logInfo, 999, exp.Message, staffID + "|" + weekday + "|" + local.ToString(), "getCalculateStaffSchedule(SqlException)");
                    return null;
                }
                catch (Exception exp)
                {
                    setError(logInfo, 999, exp.Message, staffID + "|" + weekday + "|" + local.ToString(), "getCalculateStaffSchedule");
                    return null;
                }
            }

            /* if (!IsWebService) */
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ServiceData.ServiceData ws = getServiceData(logInfo);
                byte[] serializedBytes = ws.getCalculateStaffSchedule(getServiceDataLogInfo(logInfo), staffID, weekday, local);

                dbTITANIUM.StaffDataTable dt = (dbTITANIUM.StaffDataTable)DeserializeData(serializedBytes);

                return dt;
            }
            catch (Exception exp)
            {
                msgBox(logInfo, 999, exp.Message, staffID + "|" + weekday + "|" + local.ToString(), "getCalculateStaffSchedule(E)");
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        public static int setStaff(
            posObjects.logInfo logInfo,
            dbTITANIUM.StaffDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.StaffTableAdapter tAdapter = new Dordebex.dbTITANIUMTableAdapters.StaffTableAdapter();
                    // This is the same pre-update snapshot used in setPrograms, so the log
                    // reflects the rows as submitted rather than as accepted.
                    DataTable dtAux = dt.Copy(); // to LOG

                    int retval = tAdapter.Update(dt);

                    setLog(logInfo, prepareLog(logInfo, dtAux));
                    return retval;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException exp)
                {
                    setError(logInfo, 105, exp.Message, string.Empty, "setStaff(SqlException)");
                    return 0;
                }
                catch (Exception exp)
                {
                    setError(logInfo, 105, exp.Message, string.Empty, "setStaff");
                    return 0;
                }
            }

            /* if (!IsWebService) */
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ServiceData.ServiceData ws = getServiceData(logInfo);

                // converter dt //
                ServiceData.dbTITANIUM.StaffDataTable newDT = new Dordebex.ServiceData.dbTITANIUM.StaffDataTable();
                // ImportRow copies each StaffRow into the proxy table with its RowState, so the
                // service side applies the same inserts, updates and deletes.
                foreach (dbTITANIUM.StaffRow row in dt) newDT.ImportRow(row);

                int retval = ws.setStaff(getServiceDataLogInfo(logInfo), newDT);

                // DataConcurrencyException
                if (retval == -1) posUtils.msgBoxConcurrency();

                return retval;
            }
            catch (Exception exp)
            {
                msgBox(logInfo, 105, exp.Message, string.Empty, "setStaff(E)");
                return 0;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region StaffSchedule

        /// <summary>
        /// Returns the schedule rows chosen by _GetById from a staff ID, a location ID and two
        /// dates, passed in that order on both paths.
        /// </summary>
        public static dbTITANIUM.StaffScheduleDataTable getStaffScheduleById(
            posObjects.logInfo logInfo,
            string staffId,
            long logInfo_ClinicsLocations_ID,
            DateTime dtIni,
            DateTime dtFim)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffScheduleDataTable retval = new dbTITANIUM.StaffScheduleDataTable();
                    dbTITANIUMTableAdapters.StaffScheduleTableAdapter tAdapter = new dbTITANIUMTableAdapters.StaffScheduleTableAdapter();
                    retval = tAdapter._GetById(
                        staffId,
                        logInfo_ClinicsLocations_ID,
                        dtIni,
                        dtFim
                        );

                    return retval;
                }
                catch (SqlException exp)
                {
                    // Unlike the other readers, this method records none of its inputs as error
                    // context.
                    setError(logInfo, 158, exp.Message, string.Empty, "getStaffScheduleById(SqlException)");
                    return null;
                }
                catch (Exception exp)
                {
                    setError(logInfo, 158, exp.Message, string.Empty, "getStaffScheduleById");
                    return null;
                }
            }

            /* if (!IsWebService) */
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ServiceData.ServiceData ws = getServiceData(logInfo);
                byte[] serializedBytes = ws.getStaffScheduleById(getServiceDataLogInfo(logInfo),
                    staffId,
                    logInfo_ClinicsLocations_ID,
                    dtIni,
                    dtFim
                    );

                dbTITANIUM.StaffScheduleDataTable dt = (dbTITANIUM.StaffScheduleDataTable)DeserializeData(serializedBytes);

                return dt;
            }
            catch (Exception exp)
            {
                msgBox(logInfo, 158, exp.Message, string.Empty, "getStaffScheduleById(E)");
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Counts schedule entries for one staff member. Any failure on either path returns 0 with
        /// no error entry or message, so a 0 cannot be told apart from a staff member with no
        /// entries.
        /// </summary>
        public static long getStaffScheduleCountById(
            posObjects.logInfo logInfo,
            string staffId)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.StaffScheduleTableAdapter tAdapter = new dbTITANIUMTableAdapters.StaffScheduleTableAdapter();
                    long retval = 0;
                    // _CountById returns a scalar object, and Convert.ToInt64 turns it into a
                    // long; a null scalar becomes 0.
                    retval = Convert.ToInt64(tAdapter._CountById(
                        staffId
                        )
                        );

                    return retval;
                }
                catch (Exception)
                {
                    return 0;
                }
            }

            /* if (!IsWebService) */
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ServiceData.ServiceData ws = getServiceData(logInfo);
                return ws.getStaffScheduleCountById(getServiceDataLogInfo(logInfo),
                    staffId
                    );
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Deletes one recurrence's schedule entries for a staff member at a location, then writes
        /// a log row naming the recurrence and its definition. The method returns nothing, so
        /// callers cannot tell success from failure.
        /// </summary>
        public static void delStaffScheduleById(
            posObjects.logInfo logInfo,
            string staffId,
            long ClinicsLocations_ID,
            long Recurrence_ID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffScheduleRecurrenceDataTable dtRec = new dbTITANIUM.StaffScheduleRecurrenceDataTable();
                    dbTITANIUMTableAdapters.StaffScheduleRecurrenceTableAdapter tAdapterRec = new dbTITANIUMTableAdapters.StaffScheduleRecurrenceTableAdapter();
                    // The recurrence is read before the delete so that its Definition is still
                    // available for the log afterwards.
                    dtRec = tAdapterRec._GetByID(Recurrence_ID);
                    string definition = string.Empty;
                    // When no recurrence row exists, definition stays empty and the delete still
                    // goes ahead.
                    if (dtRec.Rows.Count > 0) definition = dtRec[0].Definition;

                    dbTITANIUMTableAdapters.StaffScheduleTableAdapter tAdapter = new dbTITANIUMTableAdapters.StaffScheduleTableAdapter();
                    // If this call throws, control jumps to a catch block and no log row is
                    // written.
                    tAdapter._DeleteById(staffId, ClinicsLocations_ID, Recurrence_ID);

                    // SAVE LOG
                    dbTITANIUM.LogDataTable newLogDT = new dbTITANIUM.LogDataTable();
                    // The user comes from logInfo.staffRow[0], so logInfo must carry at least one
                    // staff row; otherwise this throws after the delete has already run. For
                    // Recurrence_ID 12 with definition "D", the detail text reads
                    // "ID:12|Definition:D".
                    newLogDT.AddLogRow(
                        DateTime.Now,
                        logInfo.staffRow[0].Utilizador,
                        "Deleted",
                        logInfo.programId,
                        "ID:" + Recurrence_ID.ToString() + "|Definition:" + definition,
                        0,
                        0,
                        "StaffScheduleRecurrence"
                        );
                    // setLog receives the single-row table built above, which replaces the
                    // prepareLog path used by the setters.
                    setLog(logInfo, newLogDT);
                }
                catch (SqlException exp)
                {
                    // Errors are reported but not returned, so the caller sees no difference from
                    // success.
                    setError(logInfo, 658, exp.Message, string.Empty, "delStaffScheduleById(SqlException)");
                }
                catch (Exception exp)
                {
                    setError(logInfo, 658, exp.Message, string.Empty, "delStaffScheduleById");
                }
            }

            /* if (!IsWebService) */
            else
            {
                // This branch sits in an explicit else because the method returns void, and the
                // database branch above does not end with a return.
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    ws.delStaffScheduleById(getServiceDataLogInfo(logInfo),
                        staffId,
                        ClinicsLocations_ID,
                        Recurrence_ID
                        );
                }
                catch (Exception exp)
                {
                    msgBox(logInfo, 658, exp.Message, string.Empty, "delStaffScheduleById(E)");
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        
        /// <summary>
        /// Saves schedule rows using the same -1, 0 or count convention as the other setters. On
        /// the database path, no snapshot is taken and no change log is written.
        /// </summary>
        public static int setStaffSchedule(
            posObjects.logInfo logInfo,
            dbTITANIUM.StaffScheduleDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.StaffScheduleTableAdapter tAdapter = new Dordebex.dbTITANIUMTableAdapters.StaffScheduleTableAdapter();
                    // Update applies each row according to its RowState. A table with no pending
                    // changes gives 0, the same value returned on an error.
                    int retval = tAdapter.Update(dt);

                    return retval;
                }
                catch (DBConcurrencyException)
                {
                    // The -1 travels back to the proxy-side caller, which then shows the
                    // concurrency message.
                    return -1;
                }
                catch (SqlException exp)
                {
                    setError(logInfo, 659, exp.Message, string.Empty, "setStaffSchedule(SqlException)");
                    return 0;
                }
                catch (Exception exp)
                {
                    setError(logInfo, 659, exp.Message, string.Empty, "setStaffSchedule");
                    return 0;
                }
            }

            /* if (!IsWebService) */
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ServiceData.ServiceData ws = getServiceData(logInfo);

                // converter dt //
                ServiceData.dbTITANIUM.StaffScheduleDataTable newDT = new Dordebex.ServiceData.dbTITANIUM.StaffScheduleDataTable();
                foreach (dbTITANIUM.StaffScheduleRow row in dt) newDT.ImportRow(row);

                // The service side runs this method's database branch, so a returned 0 can mean
                // either nothing to save or a failed save.
                int retval = ws.setStaffSchedule(getServiceDataLogInfo(logInfo), newDT);

                // DataConcurrencyException
                if (retval == -1) posUtils.msgBoxConcurrency();

                return retval;
            }
            catch (Exception exp)
            {
                msgBox(logInfo, 659, exp.Message, string.Empty, "setStaffSchedule(E)");
                return 0;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion
    }
}
