/*
 * Reads and saves client/supplier, payment, patient, item, supplier-stock and stock-location
 * tables for the partial posAccessBD class, and each method takes one of two routes chosen by
 * IsWebService. When IsWebService is true, the code queries SQL Server directly through typed
 * table adapters and logs failures with setError. Otherwise it calls the matching method on the
 * ServiceData proxy from getServiceData, passing getServiceDataLogInfo(logInfo). The proxy returns
 * bytes that DeserializeData turns back into a typed table, failures go to msgBox, and a wait
 * cursor shows until the call ends. Readers return the table, or null on failure. Writers return
 * the adapter's affected-row count, -1 on a concurrency conflict or 0 on any other failure, and on
 * success log a pre-update copy of the table through prepareLog and setLog.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

using System.Data.SqlClient;
using System.Data.Common;

using dbTITANIUM = Dordebex.dbTITANIUM;
using dbTITANIUMTableAdapters = Dordebex.dbTITANIUMTableAdapters;
using FileTables = Dordebex.dbTITANIUMTableAdapters;
using posObjects = Dordebex.posObjects;

using posUtils = Dordebex.posUtils;

using System.Transactions;

#endregion

namespace Dordebex
{
    public partial class posAccessBD
    {


        ////                                                                        ////
        //                                                                          //
        //   ClientsSuppliers                                                       //
        //                                                                          //
        #region ClientsSuppliers

        public static dbTITANIUM.ClientsSuppliersDataTable getClientsSuppliers(posObjects.logInfo logInfo, Boolean isClient, Boolean isSupplier)
        {
            #region

            // True selects the direct route, where the table adapter runs the query in this
            // process. False forwards the same request to the ServiceData service and rebuilds the
            // table from its reply.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ClientsSuppliersDataTable dTable = new dbTITANIUM.ClientsSuppliersDataTable();
                    FileTables.ClientsSuppliersTableAdapter dAdapter = new FileTables.ClientsSuppliersTableAdapter();
                    // _GetList receives both flags unchanged, so the adapter's query alone decides
                    // which rows each true/false combination returns.
                    dTable = dAdapter._GetList(isClient,isSupplier);
                    return dTable;
                }
                catch (SqlException e)
                {
                    // SQL failures and all other failures share error code 553. Only the last
                    // argument, the context tag, tells them apart in the log, and the caller gets
                    // null either way.
                    posAccessBD.setError(logInfo, 553, e.Message, String.Empty, "getClientsSuppliers(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    posAccessBD.setError(logInfo, 553, e.Message, String.Empty, "getClientsSuppliers");
                    return null;
                }
            }
            else
            {
                // Client route: the same request goes to the service, and the result arrives as a
                // serialized byte array instead of a live table.
                try
                {
                    // The wait cursor is set before the network call and put back in the finally
                    // block. It is therefore restored whether the call returns normally or its
                    // exception is caught.
                    Cursor.Current = Cursors.WaitCursor;

                    // The proxy is built from logInfo on each call and held only in this local, so
                    // nothing is shared between calls here.
                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    Byte[] dTable;
                    // The service receives the value from getServiceDataLogInfo(logInfo), not
                    // logInfo itself, together with the same two flags the direct route passes to
                    // _GetList.
                    dTable = dAccess.getClientsSuppliers(getServiceDataLogInfo(logInfo), isClient, isSupplier);
                    // DeserializeData returns an object that is cast to the typed table. If the
                    // bytes hold a different table type, the cast throws InvalidCastException, and
                    // the catch below turns it into a null result.
                    dbTITANIUM.ClientsSuppliersDataTable data = (dbTITANIUM.ClientsSuppliersDataTable)DeserializeData(dTable);

                    return data;
                }
                catch (Exception e)
                {
                    // In the client route, every exception, SqlException included, lands here and
                    // goes to msgBox instead of setError, still with code 553 and a tag ending in
                    // (E).
                    posAccessBD.msgBox(logInfo, 553, e.Message, String.Empty, "getClientsSuppliers(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }

        /// <summary>
        /// Loads the client/supplier rows for one Id by the same two routes as the list overload.
        /// Id is also written into the error detail, so a failed lookup can be traced to the key
        /// that was asked for.
        /// </summary>
        public static dbTITANIUM.ClientsSuppliersDataTable getClientsSuppliers(posObjects.logInfo logInfo, Int64 Id)
        {
            #region

            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ClientsSuppliersDataTable dTable = new dbTITANIUM.ClientsSuppliersDataTable();
                    FileTables.ClientsSuppliersTableAdapter dAdapter = new FileTables.ClientsSuppliersTableAdapter();
                    // The adapter result is returned as is. Callers must tell a null, which means
                    // failure, apart from a table that may simply hold no rows.
                    dTable = dAdapter._GetByID(Id);
                    return dTable;
                }
                catch (SqlException e)
                {
                    // Code 554 separates single-record lookups from the list query's 553, and the
                    // Id string is the detail, for example 42 for Id 42.
                    posAccessBD.setError(logInfo, 554, e.Message, Id.ToString(), "getClientsSuppliers(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    posAccessBD.setError(logInfo, 554, e.Message, Id.ToString(), "getClientsSuppliers");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    Byte[] dTable;
                    // The Id is sent unchanged to the service overload that takes an Id, and the
                    // reply is deserialized exactly as in the list overload.
                    dTable = dAccess.getClientsSuppliers(getServiceDataLogInfo(logInfo), Id);
                    dbTITANIUM.ClientsSuppliersDataTable data = (dbTITANIUM.ClientsSuppliersDataTable)DeserializeData(dTable);

                    return data;
                }
                catch (Exception e)
                {
                    posAccessBD.msgBox(logInfo, 554, e.Message, Id.ToString(), "getClientsSuppliers(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }

        /// <summary>
        /// Returns the last Id of the client/supplier table as a 64-bit value, or 0 on any failure
        /// in either route. Nothing is logged or shown on failure, so a 0 result can mean either an
        /// error or the value the query returned.
        /// </summary>
        public static Int64 getClientsSuppliersLastID(posObjects.logInfo logInfo)
        {
            #region

            if (IsWebService)
            {
                try
                {
                    FileTables.ClientsSuppliersTableAdapter dAdapter = new FileTables.ClientsSuppliersTableAdapter();
                    // Convert.ToInt64 accepts whichever numeric type the scalar query yields. A
                    // value that cannot be converted throws and falls into the catch that returns
                    // 0.
                    Int64 _Id = Convert.ToInt64(dAdapter._GetLastID());
                    return _Id;
                }
                catch (Exception)
                {
                    // The exception is dropped without setError, unlike the other methods in this
                    // file.
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    // The service already returns an Int64, so this route needs no conversion or
                    // deserialization.
                    return dAccess.getClientsSuppliersLastID(getServiceDataLogInfo(logInfo));
                }
                catch (Exception)
                {
                    // Proxy and connection failures are swallowed the same way, and the finally
                    // block still restores the cursor.
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }

        /// <summary>
        /// Saves the pending changes in dt and returns the affected-row count, -1 on a concurrency
        /// conflict or 0 on any other failure. The table's row states must reflect the edits
        /// (Added, Modified, Deleted), because the adapter chooses INSERT, UPDATE or DELETE for
        /// each row from that state.
        /// </summary>
        public static int setClientsSuppliers(posObjects.logInfo logInfo, dbTITANIUM.ClientsSuppliersDataTable dt)
        {
            #region

            if (IsWebService)
            {
                try
                {

                    FileTables.ClientsSuppliersTableAdapter dAdapter = new FileTables.ClientsSuppliersTableAdapter();
                    // The copy is taken before anything touches dt, so the log sees the original
                    // row states, including a Deleted first row, even after Update has accepted
                    // the changes on dt.
                    DataTable dTemp = dt.Copy();

                    // Only the first row is checked. When the table is empty, Rows[0] throws
                    // IndexOutOfRangeException, and the method returns 0 through the generic
                    // catch.
                    if (dt.Rows[0].RowState == DataRowState.Deleted)
                    {
                        // RejectChanges cancels the delete and restores the row's original values
                        // and Unchanged state, which also discards any edits made to it before it
                        // was deleted.
                        dt.Rows[0].RejectChanges();
                        // Setting Active to 0 marks the row Modified, so Update sends an UPDATE
                        // that deactivates the record instead of a DELETE. Example: a client
                        // loaded as Unchanged and then deleted ends up Modified with Active 0 and
                        // is saved as an update.
                        dt.Rows[0]["Active"] = 0;
                    }

                    // Update writes every changed row and, on success, accepts the changes on dt.
                    // If an update or delete affects no record, the adapter raises
                    // DBConcurrencyException, which is caught below as -1.
                    int affectedRows = dAdapter.Update(dt);

                    // Logging runs only after Update succeeds, because any exception jumps past
                    // this line. The log is built from dTemp, the copy taken before the update.
                    setLog(logInfo, prepareLog(logInfo, dTemp));

                    return affectedRows;
                }
                catch (DBConcurrencyException)
                {
                    // A concurrency conflict is not sent to setError. The -1 alone reports it, and
                    // the client route below turns it into a message.
                    return -1;
                }
                catch (SqlException e)
                {
                    posAccessBD.setError(logInfo, 555, e.Message, String.Empty, "setClientsSuppliers(SqlException)");
                    // Both error catches return 0, the same value an update of zero rows would
                    // give.
                    return 0;
                }
                catch (Exception e)
                {
                    posAccessBD.setError(logInfo, 555, e.Message, String.Empty, "setClientsSuppliers");
                    return 0;
                }
            }
            else
            {
                try
                {
                    // The wait cursor covers the row copy and the service call, and the finally
                    // block resets it on every exit.
                    Cursor.Current = Cursors.WaitCursor;

                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    // The service expects its own generated table type, so the rows are copied
                    // into an empty table of that type before the call.
                    Dordebex.ServiceData.dbTITANIUM.ClientsSuppliersDataTable dTemp = new Dordebex.ServiceData.dbTITANIUM.ClientsSuppliersDataTable();
                    // ImportRow copies each row with its row state and its original and current
                    // values, so the service can still tell new, changed and deleted rows apart.
                    foreach (dbTITANIUM.ClientsSuppliersRow r in dt)
                        dTemp.ImportRow(r);

                    // The service returns a row count, or -1 or 0, and that value passes straight
                    // back to the caller.
                    int z = dAccess.setClientsSuppliers(getServiceDataLogInfo(logInfo), dTemp);

                    // On -1 the concurrency message is shown here, and -1 is still returned to the
                    // caller.
                    if (z == -1)
                        posUtils.msgBoxConcurrency();

                    return z;
                }
                catch (Exception e)
                {
                    // A service exception is reported with code 555 and gives 0. This is the same
                    // code the direct route logs.
                    posAccessBD.msgBox(logInfo, 555, e.Message, String.Empty, "setClientsSuppliers(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }

        #endregion
        //                                                                          //
        ////                                                                        ////



        ////                                                                        ////
        //                                                                          //
        //   Clients Suppliers Payments                                             //
        //                                                                          //
        #region Clients Suppliers Payments

        public static dbTITANIUM.ClientsSuppliersPaymentsDataTable getClientsSuppliersPayments(posObjects.logInfo logInfo, Int64 Id)
        {
            #region

            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ClientsSuppliersPaymentsDataTable dTable = new dbTITANIUM.ClientsSuppliersPaymentsDataTable();
                    FileTables.ClientsSuppliersPaymentsTableAdapter dAdapter = new FileTables.ClientsSuppliersPaymentsTableAdapter();
                    // Id is passed to _GetBy_ClientSupplierID, and every row the adapter matches
                    // on that key is returned, possibly several.
                    dTable = dAdapter._GetBy_ClientSupplierID(Id);
                    return dTable;
                }
                catch (SqlException e)
                {
                    // Code 748 is shared by both catch blocks and by the client route, with the Id
                    // as the detail.
                    posAccessBD.setError(logInfo, 748, e.Message, Id.ToString(), "getClientsSuppliersPayments(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    posAccessBD.setError(logInfo, 748, e.Message, Id.ToString(), "getClientsSuppliersPayments");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    Byte[] dTable;
                    // The service overload takes the same Id. Its bytes must hold a
                    // ClientsSuppliersPaymentsDataTable, or the cast below throws and null is
                    // returned.
                    dTable = dAccess.getClientsSuppliersPayments(getServiceDataLogInfo(logInfo), Id);
                    dbTITANIUM.ClientsSuppliersPaymentsDataTable data = (dbTITANIUM.ClientsSuppliersPaymentsDataTable)DeserializeData(dTable);

                    return data;
                }
                catch (Exception e)
                {
                    posAccessBD.msgBox(logInfo, 748, e.Message, Id.ToString(), "getClientsSuppliersPayments(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }

        /// <summary>
        /// Saves payment changes with the same return codes as setClientsSuppliers but without the
        /// soft-delete step, so a Deleted row is sent as a DELETE. An empty table does not throw
        /// here: Update returns 0, the same value as a failure.
        /// </summary>
        public static int setClientsSuppliersPayments(posObjects.logInfo logInfo, dbTITANIUM.ClientsSuppliersPaymentsDataTable dt)
        {
            #region

            if (IsWebService)
            {
                try
                {
                    FileTables.ClientsSuppliersPaymentsTableAdapter dAdapter = new FileTables.ClientsSuppliersPaymentsTableAdapter();

                    // Copy keeps the row states, so the log built from it still holds the Deleted
                    // rows that Update removes from dt when it accepts the changes.
                    DataTable dTemp = dt.Copy();
                    // Rows are sent in the order of the table. A conflict on any row stops with
                    // DBConcurrencyException, and no log entry is written.
                    int affectedRows = dAdapter.Update(dt);

                    // The log is written only after a successful update and describes the changes
                    // as they stood before it.
                    setLog(logInfo, prepareLog(logInfo, dTemp));

                    return affectedRows;
                }
                catch (DBConcurrencyException)
                {
                    // -1 marks a concurrency conflict, as in the other writers, and is passed back
                    // without logging an error.
                    return -1;
                }
                catch (SqlException e)
                {
                    posAccessBD.setError(logInfo, 749, e.Message, String.Empty, "setClientsSuppliersPayments(SqlException)");
                    return 0;
                }
                catch (Exception e)
                {
                    posAccessBD.setError(logInfo, 749, e.Message, String.Empty, "setClientsSuppliersPayments");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    // The rows are moved into the service's own payments table type. Each row
                    // keeps its state, so deletions reach the service too.
                    Dordebex.ServiceData.dbTITANIUM.ClientsSuppliersPaymentsDataTable dTemp = new Dordebex.ServiceData.dbTITANIUM.ClientsSuppliersPaymentsDataTable();
                    foreach (dbTITANIUM.ClientsSuppliersPaymentsRow r in dt)
                        dTemp.ImportRow(r);

                    // The service's reply uses the same codes as the direct route: row count, -1
                    // or 0.
                    int z = dAccess.setClientsSuppliersPayments(getServiceDataLogInfo(logInfo), dTemp);

                    // Only -1 triggers the concurrency message. A 0 from the service is returned
                    // silently.
                    if (z == -1)
                        posUtils.msgBoxConcurrency();

                    return z;
                }
                catch (Exception e)
                {
                    posAccessBD.msgBox(logInfo, 749, e.Message, String.Empty, "setClientsSuppliersPayments(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }

        #endregion
        //                                                                          //
        ////                                                                        ////


        ////                                                                        ////
        //                                                                          //
        //   Clients Suppliers Patient                                              //
        //                                                                          //
        #region Clients Suppliers Patient

        public static dbTITANIUM.ClientsSuppliersPatientDataTable getClientsSuppliersPatient(posObjects.logInfo logInfo, Int64 ID, Int16 typeID)
        {
            #region

            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ClientsSuppliersPatientDataTable dTable = new dbTITANIUM.ClientsSuppliersPatientDataTable();
                    FileTables.ClientsSuppliersPatientTableAdapter dAdapter = new FileTables.ClientsSuppliersPatientTableAdapter();
                    // Both ID and typeID go to the adapter query. The error detail joins them as
                    // ID | typeID, for example 42 | 1 for ID 42 and typeID 1.
                    dTable = dAdapter._ClientsSuppliersPatient_GetById(ID, typeID);
                    return dTable;
                }
                catch (SqlException e)
                {
                    // Error code 553 is the same one getClientsSuppliers uses, so the context tag
                    // is what separates the two in the log.
                    posAccessBD.setError(logInfo, 553, e.Message, ID.ToString() + " | " + typeID.ToString(), "getClientsSuppliersPatient(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    posAccessBD.setError(logInfo, 553, e.Message, ID.ToString() + " | " + typeID.ToString(), "getClientsSuppliersPatient");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    Byte[] dTable;
                    // The service overload receives ID and typeID in the same order, and its bytes
                    // are cast to the patient table type.
                    dTable = dAccess.getClientsSuppliersPatient(getServiceDataLogInfo(logInfo), ID, typeID);
                    dbTITANIUM.ClientsSuppliersPatientDataTable data = (dbTITANIUM.ClientsSuppliersPatientDataTable)DeserializeData(dTable);

                    return data;
                }
                catch (Exception e)
                {
                    posAccessBD.msgBox(logInfo, 553, e.Message, ID.ToString() + " | " + typeID.ToString(), "getClientsSuppliersPatient(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }

        /// <summary>
        /// Saves patient rows with the same copy, update and log steps as
        /// setClientsSuppliersPayments, so a Deleted row is deleted. Error code 555 is shared with
        /// setClientsSuppliers.
        /// </summary>
        public static int setClientsSuppliersPatient(posObjects.logInfo logInfo, dbTITANIUM.ClientsSuppliersPatientDataTable dt)
        {
            #region

            if (IsWebService)
            {
                try
                {
                    FileTables.ClientsSuppliersPatientTableAdapter dAdapter = new FileTables.ClientsSuppliersPatientTableAdapter();
                    // The copy is made before Update so that prepareLog still sees the row states
                    // that Update clears on dt.
                    DataTable dTemp = dt.Copy();
                    int affectedRows = dAdapter.Update(dt);

                    setLog(logInfo, prepareLog(logInfo, dTemp));

                    return affectedRows;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException e)
                {
                    // Both catch blocks log 555 with an empty detail, so the tag is the only clue
                    // that the patient table failed.
                    posAccessBD.setError(logInfo, 555, e.Message, String.Empty, "setClientsSuppliersPatient(SqlException)");
                    return 0;
                }
                catch (Exception e)
                {
                    posAccessBD.setError(logInfo, 555, e.Message, String.Empty, "setClientsSuppliersPatient");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    // The rows are copied into the service's patient table type, keeping their row
                    // states and values.
                    Dordebex.ServiceData.dbTITANIUM.ClientsSuppliersPatientDataTable dTemp = new Dordebex.ServiceData.dbTITANIUM.ClientsSuppliersPatientDataTable();
                    foreach (dbTITANIUM.ClientsSuppliersPatientRow r in dt)
                        dTemp.ImportRow(r);

                    int z = dAccess.setClientsSuppliersPatient(getServiceDataLogInfo(logInfo), dTemp);

                    // The concurrency message appears only on -1, and the code is still returned
                    // unchanged.
                    if (z == -1)
                        posUtils.msgBoxConcurrency();

                    return z;
                }
                catch (Exception e)
                {
                    posAccessBD.msgBox(logInfo, 555, e.Message, String.Empty, "setClientsSuppliersPatient(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }

        #endregion
        //                                                                          //
        ////                                                                        ////

        ////                                                                        ////
        //                                                                          //
        //   Items                                                                  //
        //                                                                          //
        #region Items

        public static dbTITANIUM.ItemsDataTable getItems(posObjects.logInfo logInfo)
        {
            #region

            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ItemsDataTable dTable = new dbTITANIUM.ItemsDataTable();
                    FileTables.ItemsTableAdapter dAdapter = new FileTables.ItemsTableAdapter();
                    // _GetList takes no filter, so the whole list the query defines is loaded in
                    // one call. On the client route that whole table travels as one serialized
                    // byte array.
                    dTable = dAdapter._GetList();
                    return dTable;
                }
                catch (SqlException e)
                {
                    posAccessBD.setError(logInfo, 556, e.Message, String.Empty, "getItems(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    posAccessBD.setError(logInfo, 556, e.Message, String.Empty, "getItems");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    Byte[] dTable;
                    // Only the converted log info is sent. The reply is deserialized and cast to
                    // ItemsDataTable.
                    dTable = dAccess.getItems(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.ItemsDataTable data = (dbTITANIUM.ItemsDataTable)DeserializeData(dTable);

                    return data;
                }
                catch (Exception e)
                {
                    posAccessBD.msgBox(logInfo, 556, e.Message, String.Empty, "getItems(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }

        /// <summary>
        /// Loads the item rows for one Id. Errors use code 557 with the Id as detail, separate from
        /// the full list's 556.
        /// </summary>
        public static dbTITANIUM.ItemsDataTable getItems(posObjects.logInfo logInfo, Int64 Id)
        {
            #region

            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ItemsDataTable dTable = new dbTITANIUM.ItemsDataTable();
                    FileTables.ItemsTableAdapter dAdapter = new FileTables.ItemsTableAdapter();
                    // The adapter's table is returned unchanged, and it may hold no rows if
                    // nothing matches the Id.
                    dTable = dAdapter._GetById(Id);
                    return dTable;
                }
                catch (SqlException e)
                {
                    posAccessBD.setError(logInfo, 557, e.Message, Id.ToString(), "getItems(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    posAccessBD.setError(logInfo, 557, e.Message, Id.ToString(), "getItems");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    Byte[] dTable;
                    // The same Id is sent to the service. A reply of another table type fails the
                    // cast and ends in the catch.
                    dTable = dAccess.getItems(getServiceDataLogInfo(logInfo), Id);
                    dbTITANIUM.ItemsDataTable data = (dbTITANIUM.ItemsDataTable)DeserializeData(dTable);

                    return data;
                }
                catch (Exception e)
                {
                    posAccessBD.msgBox(logInfo, 557, e.Message, Id.ToString(), "getItems(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }

        /// <summary>
        /// Same contract as getClientsSuppliersLastID, for the items table: an Int64 on success and
        /// 0 on any failure, with nothing logged or shown.
        /// </summary>
        public static Int64 getItemsLastID(posObjects.logInfo logInfo)
        {
            #region

            if (IsWebService)
            {
                try
                {
                    FileTables.ItemsTableAdapter dAdapter = new FileTables.ItemsTableAdapter();
                    // The scalar goes through Convert.ToInt64. Any exception, a failed conversion
                    // included, falls into the catch and gives 0.
                    Int64 _Id = Convert.ToInt64(dAdapter._GetLastID());
                    return _Id;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    // The service's Int64 is returned directly. An exception from the proxy falls
                    // into the catch below and gives 0.
                    return dAccess.getItemsLastID(getServiceDataLogInfo(logInfo));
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

            #endregion
        }

        /// <summary>
        /// Saves item changes and returns the row count, -1 or 0. Like setClientsSuppliers, it
        /// turns a Deleted first row into a deactivation by setting Active to 0.
        /// </summary>
        public static int setItems(posObjects.logInfo logInfo, dbTITANIUM.ItemsDataTable dt)
        {
            #region

            if (IsWebService)
            {
                try
                {
                    FileTables.ItemsTableAdapter dAdapter = new FileTables.ItemsTableAdapter();
                    // The copy comes before the soft-delete step, so the log records the first row
                    // as Deleted even though the database receives an update.
                    DataTable dTemp = dt.Copy();

                    // Rows after the first keep their state, so a Deleted row in any other
                    // position is sent as a DELETE. An empty table throws on Rows[0] and returns
                    // 0.
                    if (dt.Rows[0].RowState == DataRowState.Deleted)
                    {
                        dt.Rows[0].RejectChanges();
                        // With Active at 0 the row is Modified, so Update issues an UPDATE for it
                        // rather than a DELETE.
                        dt.Rows[0]["Active"] = 0;
                    }

                    // A successful Update accepts the changes on dt, and a row that matches no
                    // record raises DBConcurrencyException, returned as -1.
                    int affectedRows = dAdapter.Update(dt);

                    setLog(logInfo, prepareLog(logInfo, dTemp));

                    return affectedRows;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException e)
                {
                    posAccessBD.setError(logInfo, 558, e.Message, String.Empty, "setItems(SqlException)");
                    return 0;
                }
                catch (Exception e)
                {
                    posAccessBD.setError(logInfo, 558, e.Message, String.Empty, "setItems");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    // Every row in dt is imported, including a Deleted first row, and its state is
                    // kept for the service.
                    Dordebex.ServiceData.dbTITANIUM.ItemsDataTable dTemp = new Dordebex.ServiceData.dbTITANIUM.ItemsDataTable();
                    foreach (dbTITANIUM.ItemsRow r in dt)
                        dTemp.ImportRow(r);

                    int z = dAccess.setItems(getServiceDataLogInfo(logInfo), dTemp);

                    // On -1 the concurrency message is shown. The value returned to the caller
                    // stays -1.
                    if (z == -1)
                        posUtils.msgBoxConcurrency();

                    return z;
                }
                catch (Exception e)
                {
                    posAccessBD.msgBox(logInfo, 558, e.Message, String.Empty, "setItems(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }

        #endregion
        //                                                                          //
        ////                                                                        ////


        ////                                                                        ////
        //                                                                          //
        //   Stocks Suppliers                                                       //
        //                                                                          //
        #region Stocks Suppliers

        public static dbTITANIUM.StocksSuppliersDataTable getStocksSuppliers(posObjects.logInfo logInfo, Int64 Id, Boolean isItem)
        {
            #region

            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StocksSuppliersDataTable dTable = new dbTITANIUM.StocksSuppliersDataTable();
                    FileTables.StocksSuppliersTableAdapter dAdapter = new FileTables.StocksSuppliersTableAdapter();
                    // isItem is passed with Id to _GetById, so the same Id can yield different
                    // rows depending on the flag.
                    dTable = dAdapter._GetById(Id, isItem);
                    return dTable;
                }
                catch (SqlException e)
                {
                    // Only the SqlException detail carries isItem, as Id|isItem (for example
                    // 7|True). The other two error paths record the Id alone.
                    posAccessBD.setError(logInfo, 559, e.Message, Id.ToString() + "|" + isItem.ToString(), "getStocksSuppliers(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    posAccessBD.setError(logInfo, 559, e.Message, Id.ToString(), "getStocksSuppliers");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    Byte[] dTable;
                    // The service receives Id and isItem in the same order, and the bytes are cast
                    // to StocksSuppliersDataTable.
                    dTable = dAccess.getStocksSuppliers(getServiceDataLogInfo(logInfo), Id, isItem);
                    dbTITANIUM.StocksSuppliersDataTable data = (dbTITANIUM.StocksSuppliersDataTable)DeserializeData(dTable);

                    return data;
                }
                catch (Exception e)
                {
                    posAccessBD.msgBox(logInfo, 559, e.Message, Id.ToString(), "getStocksSuppliers(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }

        /// <summary>
        /// Saves supplier-stock changes with the plain copy, update and log steps and no
        /// soft-delete step. It returns the row count, -1 on a conflict or 0, with errors logged as
        /// 560.
        /// </summary>
        public static int setStocksSuppliers(posObjects.logInfo logInfo, dbTITANIUM.StocksSuppliersDataTable dt)
        {
            #region

            if (IsWebService)
            {
                try
                {
                    FileTables.StocksSuppliersTableAdapter dAdapter = new FileTables.StocksSuppliersTableAdapter();
                    // The copy is made before Update, so prepareLog sees the changes, not the
                    // accepted state left on dt.
                    DataTable dTemp = dt.Copy();
                    int affectedRows = dAdapter.Update(dt);

                    setLog(logInfo, prepareLog(logInfo, dTemp));

                    return affectedRows;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException e)
                {
                    posAccessBD.setError(logInfo, 560, e.Message, String.Empty, "setStocksSuppliers(SqlException)");
                    return 0;
                }
                catch (Exception e)
                {
                    posAccessBD.setError(logInfo, 560, e.Message, String.Empty, "setStocksSuppliers");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    // The rows are copied into the service's supplier-stock table type, keeping
                    // their row states.
                    Dordebex.ServiceData.dbTITANIUM.StocksSuppliersDataTable dTemp = new Dordebex.ServiceData.dbTITANIUM.StocksSuppliersDataTable();
                    foreach (dbTITANIUM.StocksSuppliersRow r in dt)
                        dTemp.ImportRow(r);

                    int z = dAccess.setStocksSuppliers(getServiceDataLogInfo(logInfo), dTemp);

                    // -1 triggers the concurrency message. Any other value, 0 included, is
                    // returned without a message.
                    if (z == -1)
                        posUtils.msgBoxConcurrency();

                    return z;
                }
                catch (Exception e)
                {
                    posAccessBD.msgBox(logInfo, 560, e.Message, String.Empty, "setStocksSuppliers(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }

        #endregion
        //                                                                          //
        ////                                                                        ////

        ////                                                                        ////
        //                                                                          //
        //   Stocks Suppliers Items                                                 //
        //                                                                          //
        #region Stocks Suppliers Items

        public static dbTITANIUM.StocksSuppliersItemsDataTable getStocksSuppliersItems(posObjects.logInfo logInfo)
        {
            #region

            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StocksSuppliersItemsDataTable dTable = new dbTITANIUM.StocksSuppliersItemsDataTable();
                    FileTables.StocksSuppliersItemsTableAdapter dAdapter = new FileTables.StocksSuppliersItemsTableAdapter();
                    // _GetList takes no arguments, so the full set of supplier-stock item rows is
                    // fetched. Errors use code 750.
                    dTable = dAdapter._GetList();
                    return dTable;
                }
                catch (SqlException e)
                {
                    posAccessBD.setError(logInfo, 750, e.Message, String.Empty, "getStocksSuppliersItems(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    posAccessBD.setError(logInfo, 750, e.Message, String.Empty, "getStocksSuppliersItems");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    Byte[] dTable;
                    // Only the converted log info is sent, and the reply is cast to
                    // StocksSuppliersItemsDataTable.
                    dTable = dAccess.getStocksSuppliersItems(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.StocksSuppliersItemsDataTable data = (dbTITANIUM.StocksSuppliersItemsDataTable)DeserializeData(dTable);

                    return data;
                }
                catch (Exception e)
                {
                    posAccessBD.msgBox(logInfo, 750, e.Message, String.Empty, "getStocksSuppliersItems(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }

        /// <summary>
        /// Item-filtered overload: Id goes to _GetDataByItemID, and errors use 751 rather than the
        /// list's 750.
        /// </summary>
        public static dbTITANIUM.StocksSuppliersItemsDataTable getStocksSuppliersItems(posObjects.logInfo logInfo, Int64 Id)
        {
            #region

            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StocksSuppliersItemsDataTable dTable = new dbTITANIUM.StocksSuppliersItemsDataTable();
                    FileTables.StocksSuppliersItemsTableAdapter dAdapter = new FileTables.StocksSuppliersItemsTableAdapter();
                    // The rows come back in the same table type as the unfiltered list, so a
                    // caller can handle both results the same way.
                    dTable = dAdapter._GetDataByItemID(Id);
                    return dTable;
                }
                catch (SqlException e)
                {
                    posAccessBD.setError(logInfo, 751, e.Message, Id.ToString(), "getStocksSuppliersItems(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    posAccessBD.setError(logInfo, 751, e.Message, Id.ToString(), "getStocksSuppliersItems");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    Byte[] dTable;
                    dTable = dAccess.getStocksSuppliersItems(getServiceDataLogInfo(logInfo), Id);
                    dbTITANIUM.StocksSuppliersItemsDataTable data = (dbTITANIUM.StocksSuppliersItemsDataTable)DeserializeData(dTable);

                    return data;
                }
                catch (Exception e)
                {
                    posAccessBD.msgBox(logInfo, 751, e.Message, Id.ToString(), "getStocksSuppliersItems(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }

        /// <summary>
        /// Returns StocksSuppliersItems rows from the adapter's _GetToTransformation query for Id,
        /// in the same table type as the two overloads above. Errors use code 752.
        /// </summary>
        public static dbTITANIUM.StocksSuppliersItemsDataTable getStocksSuppliersItemsTransformation(posObjects.logInfo logInfo, Int64 Id)
        {
            #region

            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StocksSuppliersItemsDataTable dTable = new dbTITANIUM.StocksSuppliersItemsDataTable();
                    FileTables.StocksSuppliersItemsTableAdapter dAdapter = new FileTables.StocksSuppliersItemsTableAdapter();
                    // The adapter's result is returned unchanged. Failures in this route are
                    // logged with the Id as detail.
                    dTable = dAdapter._GetToTransformation(Id);
                    return dTable;
                }
                catch (SqlException e)
                {
                    posAccessBD.setError(logInfo, 752, e.Message, Id.ToString(), "getStocksSuppliersItemsTransformation(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    posAccessBD.setError(logInfo, 752, e.Message, Id.ToString(), "getStocksSuppliersItemsTransformation");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    Byte[] dTable;
                    // The service has its own method for this query, and its bytes are
                    // deserialized and cast like the other readers.
                    dTable = dAccess.getStocksSuppliersItemsTransformation(getServiceDataLogInfo(logInfo), Id);
                    dbTITANIUM.StocksSuppliersItemsDataTable data = (dbTITANIUM.StocksSuppliersItemsDataTable)DeserializeData(dTable);

                    return data;
                }
                catch (Exception e)
                {
                    posAccessBD.msgBox(logInfo, 752, e.Message, Id.ToString(), "getStocksSuppliersItemsTransformation(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }

        /// <summary>
        /// Saves supplier-stock item changes with the copy, update and log steps. There is no
        /// soft-delete step, and it returns the row count, -1 or 0, with errors logged as 753.
        /// </summary>
        public static int setStocksSuppliersItems(posObjects.logInfo logInfo, dbTITANIUM.StocksSuppliersItemsDataTable dt)
        {
            #region

            if (IsWebService)
            {
                try
                {
                    FileTables.StocksSuppliersItemsTableAdapter dAdapter = new FileTables.StocksSuppliersItemsTableAdapter();
                    // The copy keeps Added, Modified and Deleted states for prepareLog after
                    // Update has accepted the changes on dt.
                    DataTable dTemp = dt.Copy();
                    int affectedRows = dAdapter.Update(dt);

                    setLog(logInfo, prepareLog(logInfo, dTemp));

                    return affectedRows;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException e)
                {
                    posAccessBD.setError(logInfo, 753, e.Message, String.Empty, "setStocksSuppliersItems(SqlException)");
                    return 0;
                }
                catch (Exception e)
                {
                    posAccessBD.setError(logInfo, 753, e.Message, String.Empty, "setStocksSuppliersItems");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    Dordebex.ServiceData.dbTITANIUM.StocksSuppliersItemsDataTable dTemp = new Dordebex.ServiceData.dbTITANIUM.StocksSuppliersItemsDataTable();
                    // Each row is imported into the service's table type with its state, so
                    // inserts, updates and deletes all reach the service.
                    foreach (dbTITANIUM.StocksSuppliersItemsRow r in dt)
                        dTemp.ImportRow(r);

                    int z = dAccess.setStocksSuppliersItems(getServiceDataLogInfo(logInfo), dTemp);

                    // The concurrency message is shown only for -1, and the code is passed back to
                    // the caller as is.
                    if (z == -1)
                        posUtils.msgBoxConcurrency();

                    return z;
                }
                catch (Exception e)
                {
                    posAccessBD.msgBox(logInfo, 753, e.Message, String.Empty, "setStocksSuppliersItems(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }

        #endregion
        //                                                                          //
        ////                                                                        ////



        ////                                                                        ////
        //                                                                          //
        //   Stocks Locations                                                       //
        //                                                                          //
        #region Stocks Locations

        public static dbTITANIUM.StocksLocationsDataTable getStocksLocations(posObjects.logInfo logInfo)
        {
            #region

            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StocksLocationsDataTable dTable = new dbTITANIUM.StocksLocationsDataTable();
                    // dbTITANIUMTableAdapters and FileTables are aliases for the same namespace,
                    // so this adapter belongs to the same family the other methods use.
                    dbTITANIUMTableAdapters.StocksLocationsTableAdapter dAdapter = new dbTITANIUMTableAdapters.StocksLocationsTableAdapter();
                    // GetData takes no arguments, so no filter is applied and every row the
                    // adapter selects is returned.
                    dTable = dAdapter.GetData();
                    return dTable;
                }
                catch (SqlException e)
                {
                    posAccessBD.setError(logInfo, 561, e.Message, String.Empty, "getStocksLocations(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    posAccessBD.setError(logInfo, 561, e.Message, String.Empty, "getStocksLocations");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    Dordebex.ServiceData.ServiceData dAccess = getServiceData(logInfo);
                    Byte[] dTable;
                    dTable = dAccess.getStocksLocations(getServiceDataLogInfo(logInfo));
                    // The reply is deserialized and cast as in the other readers. A payload of
                    // another table type fails the cast and ends in the catch with code 561.
                    dbTITANIUM.StocksLocationsDataTable data = (dbTITANIUM.StocksLocationsDataTable)DeserializeData(dTable);

                    return data;
                }
                catch (Exception e)
                {
                    posAccessBD.msgBox(logInfo, 561, e.Message, String.Empty, "getStocksLocations(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            #endregion
        }

        #endregion
        //                                                                          //
        ////                                                                        ////

    }
}
