/*
 * Reads and writes stock-related tables (stock locations, warnings, movements, shopping cart, item
 * properties and the stock system map), each method choosing between two paths by IsWebService. On
 * the direct path a typed table adapter runs the query or update against the database, and
 * successful table writes are logged through setLog and prepareLog. On the client path the call
 * goes through the ServiceData proxy: reads come back as byte arrays that DeserializeData turns
 * into typed tables, and writes copy their rows into the proxy's own table types. Failures never
 * propagate: reads return null, writes return 0, and concurrency conflicts return -1.
 */
using System.Data;
using System.Data.SqlClient;

namespace Dordebex
{
    public partial class posAccessBD
    {
        #region StocksLocations
        /// <summary>
        /// Reads the stock locations for the logged-in staff member at logInfo.ClinicsLocations_ID.
        /// Both branches return null on any failure, so callers must check for null before reading
        /// rows.
        /// </summary>
        public static dbTITANIUM.StocksLocationsDataTable getStocksLocationsByLocationAndStaff(posObjects.logInfo logInfo)
        {
            // When IsWebService is true the query goes straight to the database through a table
            // adapter; otherwise it is forwarded through the ServiceData proxy. Every method in
            // this file branches on this flag in the same way.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StocksLocationsDataTable dt = new dbTITANIUM.StocksLocationsDataTable();
                    dbTITANIUMTableAdapters.StocksLocationsTableAdapter ta = new dbTITANIUMTableAdapters.StocksLocationsTableAdapter();
                    // Only the first staff row's ID is used. If staffRow is empty or missing, the
                    // indexing throws here and the general catch below turns it into a null
                    // result.
                    dt = ta._GetByLocationAndStaff(logInfo.staffRow[0].ID, logInfo.ClinicsLocations_ID);
                    return dt;
                }
                catch (SqlException ex)
                {
                    // SqlException is caught before the general Exception, because the compiler
                    // requires the more specific type first. The "(SqlException)" suffix in the
                    // context string is what tells the two branches apart, since both report code
                    // 759 and both return null.
                    setError(logInfo, 759, ex.Message, string.Empty, "getStocksLocationsByLocationAndStaff(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 759, ex.Message, string.Empty, "getStocksLocationsByLocationAndStaff");
                    return null;
                }

            }
            else
            {
                try
                {
                    // The wait cursor is set inside the try so the finally below puts the default
                    // cursor back whether the service call succeeds or throws. Only the client
                    // branch touches the cursor.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData data = getServiceData(logInfo);
                    // The service returns the table serialized as bytes, and DeserializeData
                    // rebuilds it. The cast expects exactly this typed table, so a different type
                    // raises InvalidCastException, which the catch turns into null.
                    byte[] ds = data.getStocksLocationsByLocationAndStaff(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.StocksLocationsDataTable dt = (dbTITANIUM.StocksLocationsDataTable)DeserializeData(ds);
                    return dt;
                }
                catch (System.Exception ex)
                {
                    // On the client path errors go through msgBox instead of setError, and the
                    // "(E)" suffix marks which branch reported.
                    msgBox(logInfo, 759, ex.Message, string.Empty, "getStocksLocationsByLocationAndStaff(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Saves every pending change in dt (added, modified and deleted rows) to StocksLocations.
        /// It returns the number of rows the adapter updated, -1 for a concurrency conflict, and 0
        /// for any other failure.
        /// </summary>
        public static int setStocksLocations(posObjects.logInfo logInfo, dbTITANIUM.StocksLocationsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.StocksLocationsTableAdapter ta = new dbTITANIUMTableAdapters.StocksLocationsTableAdapter();
                    // The copy is taken before Update because Update accepts the changes on dt:
                    // afterwards deleted rows are gone and every row reads as Unchanged.
                    // prepareLog therefore receives the snapshot of what was actually sent.
                    System.Data.DataTable cpDt = dt.Copy();
                    // The count is the number of rows written. For example, two added rows plus
                    // one deleted row give 3, and a table with no pending changes gives 0.
                    int x = ta.Update(dt);
                    // The log is written only after Update succeeds. If Update throws, control
                    // jumps to a catch and nothing is logged.
                    setLog(logInfo, prepareLog(logInfo, cpDt));
                    return x;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    // DataAdapter.Update throws DBConcurrencyException when an update or delete
                    // affects no rows. That case records no error here and returns -1, leaving the
                    // reaction to the caller.
                    return -1;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 562, ex.Message, string.Empty, "setStocksLocations(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 562, ex.Message, string.Empty, "setStocksLocations");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData data = getServiceData(logInfo);
                    // The proxy has its own generated StocksLocationsDataTable type, so dt cannot
                    // be passed as it is. Each row is copied in with ImportRow, which keeps its
                    // RowState and original values so the pending change travels with it.
                    Dordebex.ServiceData.dbTITANIUM.StocksLocationsDataTable temp = new Dordebex.ServiceData.dbTITANIUM.StocksLocationsDataTable();
                    // Enumerating the table also visits deleted rows, and ImportRow keeps them
                    // deleted, so deletions are sent as well.
                    foreach (dbTITANIUM.StocksLocationsRow row in dt)
                        temp.ImportRow(row);
                    int x = data.setStocksLocations(getServiceDataLogInfo(logInfo), temp);
                    // A -1 from the service matches the concurrency result of the direct branch.
                    // The client shows the concurrency dialog but still returns -1, so the caller
                    // can tell this apart from an ordinary failure (0).
                    if (x == -1)
                        posUtils.msgBoxConcurrency();
                    return x;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 562, ex.Message, string.Empty, "setStocksLocations(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion

        #region StocksWarnings
        /// <summary>
        /// Reads the StocksWarnings rows for one location Id, using the same two-path pattern as
        /// the stock-location read. Any failure yields null.
        /// </summary>
        public static dbTITANIUM.StocksWarningsDataTable getStocksWarningsByLocationId(posObjects.logInfo logInfo, long Id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StocksWarningsDataTable dt = new dbTITANIUM.StocksWarningsDataTable();
                    dbTITANIUMTableAdapters.StocksWarningsTableAdapter ta = new dbTITANIUMTableAdapters.StocksWarningsTableAdapter();
                    // The table created above is replaced by the adapter's result, so the returned
                    // table is whatever _GetByLocationId produces.
                    dt = ta._GetByLocationId(Id);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 563, ex.Message, string.Empty, "getStocksWarningsByLocationId(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 563, ex.Message, Id.ToString(), "getStocksWarningsByLocationId");
                    return null;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData data = getServiceData(logInfo);
                    byte[] ds = data.getStocksWarningsByLocationId(getServiceDataLogInfo(logInfo), Id);
                    // The cast must match StocksWarningsDataTable. Any deserialization or cast
                    // error ends in the catch below and returns null.
                    dbTITANIUM.StocksWarningsDataTable dt = (dbTITANIUM.StocksWarningsDataTable)DeserializeData(ds);
                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 563, ex.Message, Id.ToString(), "getStocksWarningsByLocationId(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Reads StocksWarnings by Id and returns a table, not a single row, so callers take the
        /// row from the table after checking the result for null.
        /// </summary>
        public static dbTITANIUM.StocksWarningsDataTable getStocksWarningsByID(posObjects.logInfo logInfo,long Id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StocksWarningsDataTable dt = new dbTITANIUM.StocksWarningsDataTable();
                    dbTITANIUMTableAdapters.StocksWarningsTableAdapter ta = new dbTITANIUMTableAdapters.StocksWarningsTableAdapter();
                    dt = ta._GetById(Id);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 564, ex.Message, Id.ToString(), "getStocksWarningsByID(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 564, ex.Message, string.Empty, "getStocksWarningsByID");
                    return null;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData data = getServiceData(logInfo);
                    // The Id is forwarded unchanged along with the login info. The service does
                    // the lookup, and the reply is deserialized exactly as in the other reads.
                    byte[] ds = data.getStocksWarningsByID(getServiceDataLogInfo(logInfo),Id);
                    dbTITANIUM.StocksWarningsDataTable dt = (dbTITANIUM.StocksWarningsDataTable)DeserializeData(ds);
                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 564, ex.Message, string.Empty, "getStocksWarningsByID(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Saves the pending changes of a StocksWarningsDataTable with the same contract as
        /// setStocksLocations: the count of rows written, -1 on a concurrency conflict, and 0 on
        /// other errors, all reported under code 565.
        /// </summary>
        public static int setStocksWarnings(posObjects.logInfo logInfo, dbTITANIUM.StocksWarningsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.StocksWarningsTableAdapter ta = new dbTITANIUMTableAdapters.StocksWarningsTableAdapter();
                    // The snapshot must come before Update, because Update accepts the changes and
                    // the log would otherwise see only unchanged rows.
                    System.Data.DataTable cpDt = dt.Copy();
                    int x = ta.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, cpDt));
                    return x;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 565, ex.Message, string.Empty, "setStocksWarnings(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 565, ex.Message, string.Empty, "setStocksWarnings");
                    return 0;
                }


            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData data = getServiceData(logInfo);
                    // The rows are copied into the proxy's own table type. ImportRow preserves
                    // each row's state, so the service receives adds, edits and deletes as pending
                    // changes.
                    Dordebex.ServiceData.dbTITANIUM.StocksWarningsDataTable temp = new Dordebex.ServiceData.dbTITANIUM.StocksWarningsDataTable();
                    foreach (dbTITANIUM.StocksWarningsRow row in dt)
                        temp.ImportRow(row);
                    int x = data.setStocksWarnings(getServiceDataLogInfo(logInfo), temp);
                    // A concurrency conflict reported by the service triggers the dialog here, and
                    // the -1 is still passed back to the caller.
                    if (x == -1)
                        posUtils.msgBoxConcurrency();
                    return x;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 565, ex.Message, string.Empty, "setStocksWarnings(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion StocksWarnings

        #region StocksMovements
        /// <summary>
        /// Reads all StocksMovements rows for one location Id. The result is null on failure, and
        /// each branch reports code 567.
        /// </summary>
        public static dbTITANIUM.StocksMovementsDataTable getStocksMovementsByLocationId(posObjects.logInfo logInfo, long Id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StocksMovementsDataTable dt = new dbTITANIUM.StocksMovementsDataTable();
                    dbTITANIUMTableAdapters.StocksMovementsTableAdapter ta = new dbTITANIUMTableAdapters.StocksMovementsTableAdapter();
                    // The adapter query is _GetBy_LocationID. The movements adapter names its
                    // filters with an underscore before the column, unlike the warnings adapter.
                    dt = ta._GetBy_LocationID(Id);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 567, ex.Message, string.Empty, "getStocksMovementsByLocationId(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 567, ex.Message, Id.ToString(), "getStocksMovementsByLocationId");
                    return null;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData data = getServiceData(logInfo);
                    // The service call takes the same Id and returns serialized bytes, which are
                    // cast back to StocksMovementsDataTable below.
                    byte[] ds = data.getStocksMovementsByLocationId(getServiceDataLogInfo(logInfo), Id);
                    dbTITANIUM.StocksMovementsDataTable dt = (dbTITANIUM.StocksMovementsDataTable)DeserializeData(ds);
                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 567, ex.Message, Id.ToString(), "getStocksMovementsByLocationId(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Same as the location read but filtered by item Id through _GetBy_ItemID, reporting code
        /// 568.
        /// </summary>
        public static dbTITANIUM.StocksMovementsDataTable getStocksMovementsByItemId(posObjects.logInfo logInfo, long Id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StocksMovementsDataTable dt = new dbTITANIUM.StocksMovementsDataTable();
                    dbTITANIUMTableAdapters.StocksMovementsTableAdapter ta = new dbTITANIUMTableAdapters.StocksMovementsTableAdapter();
                    dt = ta._GetBy_ItemID(Id);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 568, ex.Message, string.Empty, "getStocksMovementsByItemId(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 568, ex.Message, Id.ToString(), "getStocksMovementsByItemId");
                    return null;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData data = getServiceData(logInfo);
                    byte[] ds = data.getStocksMovementsByItemId(getServiceDataLogInfo(logInfo), Id);
                    // A reply that is not a StocksMovementsDataTable throws on this cast and is
                    // turned into null by the catch.
                    dbTITANIUM.StocksMovementsDataTable dt = (dbTITANIUM.StocksMovementsDataTable)DeserializeData(ds);
                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 568, ex.Message, Id.ToString(), "getStocksMovementsByItemId(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Writes the pending changes of a StocksMovementsDataTable in one Update call. It returns
        /// rows written, -1 on a concurrency conflict, or 0 on error, under code 569.
        /// </summary>
        public static int setStocksMovements(posObjects.logInfo logInfo, dbTITANIUM.StocksMovementsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.StocksMovementsTableAdapter ta = new dbTITANIUMTableAdapters.StocksMovementsTableAdapter();
                    // Snapshot first, then Update, then log, in that order. Moving the copy after
                    // Update would log rows already marked Unchanged, with deleted rows removed.
                    System.Data.DataTable cpDt = dt.Copy();
                    int x = ta.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, cpDt));
                    return x;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 569, ex.Message, string.Empty, "setStocksMovements(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 569, ex.Message, string.Empty, "setStocksMovements");
                    return 0;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData data = getServiceData(logInfo);
                    // The proxy table is filled row by row with ImportRow, so added, modified and
                    // deleted rows keep their pending state for the service.
                    Dordebex.ServiceData.dbTITANIUM.StocksMovementsDataTable temp = new Dordebex.ServiceData.dbTITANIUM.StocksMovementsDataTable();
                    foreach (dbTITANIUM.StocksMovementsRow row in dt)
                        temp.ImportRow(row);
                    int x = data.setStocksMovements(getServiceDataLogInfo(logInfo), temp);
                    if (x == -1)
                        posUtils.msgBoxConcurrency();
                    return x;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 569, ex.Message, string.Empty, "setStocksMovements(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion StocksMovements

        #region StocksShoppingCart
        /// <summary>
        /// Inserts every row of dt into the shopping cart with an explicit _Insert call, not
        /// Update. Because of this, each row is treated as new whatever its RowState.
        /// </summary>
        public static long insertStocksShoppingCart(posObjects.logInfo logInfo, dbTITANIUM.StocksShoppingCartDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.StocksShoppingCartTableAdapter ta = new dbTITANIUMTableAdapters.StocksShoppingCartTableAdapter();
                    System.Data.DataTable cpDt = dt.Copy();
                    // Reading the columns of a Deleted row throws, so such a row ends in the
                    // general catch with 0. Rows are inserted one call at a time with no
                    // transaction opened here, so rows inserted before a failing one stay in the
                    // database.
                    foreach (dbTITANIUM.StocksShoppingCartRow row in dt)
                        ta._Insert(row.StocksSuppliersItems_ID, row.Quantity, row.OrderDate);
                    // The log uses the copy taken before the loop, so it lists exactly the rows
                    // that were passed in.
                    setLog(logInfo, prepareLog(logInfo, cpDt));
                    // The result is 1 whatever the number of rows: three inserted rows and an
                    // empty table both return 1. It signals success, not a count.
                    return 1;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertStocksShoppingCart(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertStocksShoppingCart");
                    return 0;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData data = getServiceData(logInfo);
                    // The rows are copied into the proxy's own StocksShoppingCartDataTable. The
                    // service then performs the inserts, and its long result is passed back
                    // unchanged.
                    Dordebex.ServiceData.dbTITANIUM.StocksShoppingCartDataTable temp = new Dordebex.ServiceData.dbTITANIUM.StocksShoppingCartDataTable();
                    foreach (dbTITANIUM.StocksShoppingCartRow row in dt)
                        temp.ImportRow(row);
                    long x = data.insertStocksShoppingCart(getServiceDataLogInfo(logInfo), temp);
                    if (x == -1)
                        posUtils.msgBoxConcurrency();
                    return x;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insertStocksShoppingCart(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Updates shopping-cart rows one at a time by ID through _Update, passing the item,
        /// quantity and order date of each row, and logs the pre-update copy afterwards.
        /// </summary>
        public static long updateStocksShoppingCart(posObjects.logInfo logInfo, dbTITANIUM.StocksShoppingCartDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.StocksShoppingCartTableAdapter ta = new dbTITANIUMTableAdapters.StocksShoppingCartTableAdapter();
                    System.Data.DataTable cpDt = dt.Copy();
                    // o keeps only the result of the last _Update call, so earlier rows do not
                    // affect the returned value.
                    object o = null;
                    foreach (dbTITANIUM.StocksShoppingCartRow row in dt)
                        o = ta._Update(row.ID, row.StocksSuppliersItems_ID, row.Quantity, row.OrderDate);
                    setLog(logInfo, prepareLog(logInfo, cpDt));
                    // Convert.ToInt64 of a null object gives 0. An empty table therefore returns
                    // 0, the same value as the error paths, while a non-empty table returns the
                    // last row's _Update result.
                    return System.Convert.ToInt64(o);
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException ex)
                {
                    // The first row's ID, when it can be read, is attached to the error, even when
                    // a later row was the one that failed.
                    setError(logInfo, 999, ex.Message, (dt.Rows.Count > 0 && dt[0].RowState != DataRowState.Deleted) ? dt[0].ID.ToString() : string.Empty, "updateStocksShoppingCart(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    // The Count check avoids indexing an empty table, and the RowState check
                    // avoids reading ID from a deleted row, which would throw a second exception
                    // inside this handler.
                    setError(logInfo, 999, ex.Message, (dt.Rows.Count > 0 && dt[0].RowState != DataRowState.Deleted) ? dt[0].ID.ToString() : string.Empty, "updateStocksShoppingCart");
                    return 0;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData data = getServiceData(logInfo);
                    Dordebex.ServiceData.dbTITANIUM.StocksShoppingCartDataTable temp = new Dordebex.ServiceData.dbTITANIUM.StocksShoppingCartDataTable();
                    foreach (dbTITANIUM.StocksShoppingCartRow row in dt)
                        temp.ImportRow(row);
                    // The service performs the per-row updates and returns a long, which is
                    // checked for the -1 concurrency value before being returned.
                    long x = data.updateStocksShoppingCart(getServiceDataLogInfo(logInfo), temp);
                    if (x == -1)
                        posUtils.msgBoxConcurrency();
                    return x;
                }
                catch (System.Exception ex)
                {
                    // The same guard as on the direct path keeps the message code from throwing:
                    // no index into an empty table and no ID read from a deleted row.
                    msgBox(logInfo, 999, ex.Message, (dt.Rows.Count > 0 && dt[0].RowState != DataRowState.Deleted) ? dt[0].ID.ToString() : string.Empty, "updateStocksShoppingCart(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Deletes the shopping-cart row with the given ID and returns the number of rows deleted.
        /// Unlike insert and update, no log entry is written.
        /// </summary>
        public static long removeStocksShoppingCart(posObjects.logInfo logInfo, long ID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.StocksShoppingCartTableAdapter ta = new dbTITANIUMTableAdapters.StocksShoppingCartTableAdapter();
                    // 0 comes back both when no row has this ID and from the error catches below,
                    // so the value alone does not tell the two apart.
                    int x = ta._Delete(ID);
                    return x;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, ID.ToString(), "removeStocksShoppingCart(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, ID.ToString(), "removeStocksShoppingCart");
                    return 0;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData data = getServiceData(logInfo);
                    // The service does the delete, and a -1 it returns is shown as a concurrency
                    // conflict before being passed back.
                    long x = data.removeStocksShoppingCart(getServiceDataLogInfo(logInfo), ID);
                    if (x == -1)
                        posUtils.msgBoxConcurrency();
                    return x;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, ID.ToString(), "removeStocksShoppingCart(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Reads the whole StocksShoppingCart table with no filter, returning null on any failure
        /// under code 163.
        /// </summary>
        public static dbTITANIUM.StocksShoppingCartDataTable getStocksShoppingCartAll(posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StocksShoppingCartDataTable dt = new dbTITANIUM.StocksShoppingCartDataTable();
                    dbTITANIUMTableAdapters.StocksShoppingCartTableAdapter ta = new dbTITANIUMTableAdapters.StocksShoppingCartTableAdapter();
                    dt = ta._GetAll();
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 163, ex.Message, string.Empty, "getStocksShoppingCartAll(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 163, ex.Message, string.Empty, "getStocksShoppingCartAll");
                    return null;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData data = getServiceData(logInfo);
                    byte[] ds = data.getStocksShoppingCartAll(getServiceDataLogInfo(logInfo));
                    // The cast expects StocksShoppingCartDataTable. Anything else the bytes decode
                    // to ends in the catch and yields null.
                    dbTITANIUM.StocksShoppingCartDataTable dt = (dbTITANIUM.StocksShoppingCartDataTable)DeserializeData(ds);
                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 163, ex.Message, string.Empty, "getStocksShoppingCartAll(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion StocksShoppingCart

        #region ItemsProperties
        /// <summary>
        /// Inserts each row's Item_ID and Enum_ID pair through _Insert, logs the copy taken
        /// beforehand, and returns 1 on success whatever the row count, including an empty table.
        /// </summary>
        public static long insertItemsProperties(posObjects.logInfo logInfo, dbTITANIUM.ItemsPropertiesDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.ItemsPropertiesTableAdapter ta = new dbTITANIUMTableAdapters.ItemsPropertiesTableAdapter();
                    System.Data.DataTable cpDt = dt.Copy();
                    // Every row is inserted regardless of RowState. A Deleted row throws when its
                    // columns are read, and pairs inserted before the failure remain.
                    foreach (dbTITANIUM.ItemsPropertiesRow row in dt)
                        ta._Insert(row.Item_ID, row.Enum_ID);
                    setLog(logInfo, prepareLog(logInfo, cpDt));
                    return 1;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertItemsProperties(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertItemsProperties");
                    return 0;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData data = getServiceData(logInfo);
                    Dordebex.ServiceData.dbTITANIUM.ItemsPropertiesDataTable temp = new Dordebex.ServiceData.dbTITANIUM.ItemsPropertiesDataTable();
                    foreach (dbTITANIUM.ItemsPropertiesRow row in dt)
                        temp.ImportRow(row);
                    // The proxy table carries the rows, with their states, to the service. Its
                    // long result is returned after the concurrency check.
                    long x = data.insertItemsProperties(getServiceDataLogInfo(logInfo), temp);
                    if (x == -1)
                        posUtils.msgBoxConcurrency();
                    return x;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insertItemsProperties(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Deletes the ItemsProperties entry identified by the Item_ID and Enum_ID pair, returning
        /// the rows deleted, or 0 on error. No log entry is written.
        /// </summary>
        public static long removeItemsProperties(posObjects.logInfo logInfo, long Item_ID, long Enum_ID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.ItemsPropertiesTableAdapter ta = new dbTITANIUMTableAdapters.ItemsPropertiesTableAdapter();
                    int x = ta._Delete(Item_ID, Enum_ID);
                    return x;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException ex)
                {
                    // Only Item_ID is attached as detail to the error, even though the delete is
                    // keyed on both values.
                    setError(logInfo, 999, ex.Message, Item_ID.ToString(), "removeItemsProperties(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, Item_ID.ToString(), "removeItemsProperties");
                    return 0;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData data = getServiceData(logInfo);
                    long x = data.removeItemsProperties(getServiceDataLogInfo(logInfo), Item_ID, Enum_ID);
                    if (x == -1)
                        posUtils.msgBoxConcurrency();
                    return x;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, Item_ID.ToString(), "removeItemsProperties(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Reads all properties of one item. The error code 163 is shared with
        /// getStocksShoppingCartAll, so the context string is what tells the two reports apart.
        /// </summary>
        public static dbTITANIUM.ItemsPropertiesDataTable getItemsPropertiesByItemID(posObjects.logInfo logInfo,long Item_ID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ItemsPropertiesDataTable dt = new dbTITANIUM.ItemsPropertiesDataTable();
                    dbTITANIUMTableAdapters.ItemsPropertiesTableAdapter ta = new dbTITANIUMTableAdapters.ItemsPropertiesTableAdapter();
                    dt = ta._GetByItemID(Item_ID);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 163, ex.Message, string.Empty, "getItemsPropertiesByItemID(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 163, ex.Message, string.Empty, "getItemsPropertiesByItemID");
                    return null;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData data = getServiceData(logInfo);
                    byte[] ds = data.getItemsPropertiesByItemID(getServiceDataLogInfo(logInfo), Item_ID);
                    // The bytes from the service are deserialized and cast to
                    // ItemsPropertiesDataTable. A failed cast returns null.
                    dbTITANIUM.ItemsPropertiesDataTable dt = (dbTITANIUM.ItemsPropertiesDataTable)DeserializeData(ds);
                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 163, ex.Message, string.Empty, "getItemsPropertiesByItemID(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion ItemsProperties

        #region StocksSystemMap
        /// <summary>
        /// Inserts each StocksSystemMap row with seven values (Enum_ID, Item_ID, Location_ID,
        /// Treatment_ID, ClinicLocation_ID, Quantity, Priority), logs the pre-insert copy, and
        /// returns 1 on success for any number of rows.
        /// </summary>
        public static long insertStocksSystemMap(posObjects.logInfo logInfo, dbTITANIUM.StocksSystemMapDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.StocksSystemMapTableAdapter ta = new dbTITANIUMTableAdapters.StocksSystemMapTableAdapter();
                    System.Data.DataTable cpDt = dt.Copy();
                    // The inserts run one row at a time, so a failure on a later row leaves the
                    // earlier ones inserted while the method returns 0.
                    foreach (dbTITANIUM.StocksSystemMapRow row in dt)
                        ta._Insert(row.Enum_ID, row.Item_ID, row.Location_ID, row.Treatment_ID, row.ClinicLocation_ID, row.Quantity, row.Priority);
                    setLog(logInfo, prepareLog(logInfo, cpDt));
                    return 1;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertStocksSystemMap(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertStocksSystemMap");
                    return 0;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData data = getServiceData(logInfo);
                    Dordebex.ServiceData.dbTITANIUM.StocksSystemMapDataTable temp = new Dordebex.ServiceData.dbTITANIUM.StocksSystemMapDataTable();
                    foreach (dbTITANIUM.StocksSystemMapRow row in dt)
                        temp.ImportRow(row);
                    // The service receives the imported rows and performs the inserts. Its result
                    // is checked for -1 and then returned.
                    long x = data.insertStocksSystemMap(getServiceDataLogInfo(logInfo), temp);
                    if (x == -1)
                        posUtils.msgBoxConcurrency();
                    return x;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insertStocksSystemMap(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Deletes the map entry matching all five key values and returns the rows deleted, or 0 on
        /// error. As with the other removals, nothing is logged.
        /// </summary>
        public static long removeStocksSystemMap(posObjects.logInfo logInfo, long Enum_ID, long Item_ID, long Location_ID, long Treatment_ID, long ClinicLocation_ID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.StocksSystemMapTableAdapter ta = new dbTITANIUMTableAdapters.StocksSystemMapTableAdapter();
                    int x = ta._Delete(Enum_ID, Item_ID, Location_ID, Treatment_ID, ClinicLocation_ID);
                    return x;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException ex)
                {
                    // Of the five key values, only Item_ID is attached to the error detail.
                    setError(logInfo, 999, ex.Message, Item_ID.ToString(), "removeStocksSystemMap(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, Item_ID.ToString(), "removeStocksSystemMap");
                    return 0;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData data = getServiceData(logInfo);
                    // All five key values are forwarded to the service, and a -1 reply triggers
                    // the concurrency dialog before it is returned.
                    long x = data.removeStocksSystemMap(getServiceDataLogInfo(logInfo), Enum_ID, Item_ID, Location_ID, Treatment_ID, ClinicLocation_ID);
                    if (x == -1)
                        posUtils.msgBoxConcurrency();
                    return x;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, Item_ID.ToString(), "removeStocksSystemMap(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion StocksSystemMap
    }
}
