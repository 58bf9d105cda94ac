using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using static Dordebex.posObjects;
using Dordebex.dbTITANIUMTableAdapters;

namespace Dordebex
{
	public partial class posAccessBD
	{
		// *********  CLINICSLICENCES  ************
		/// <summary>
		/// This funciton is called when a Update transaction in the 
		/// ClinicsLicencesDataTable is performed.
		/// </summary>
		/// <param name="dt">Table with inserted, updated and/or deleted rows.</param>
		/// <returns>1.- If successful. 
		///         -1.- Concurrency error. 0.- Other Error</returns>
		public static int setClinicsLicences(logInfo logInfo, 
		                                     dbTITANIUM.ClinicsLicencesDataTable dt)
		{
			// When IsWebService is true, this process reaches the database itself through the
			// typed table adapters and records failures with setError, without any dialog.
			// Otherwise it is a client that calls the remote ServiceData, shows a wait cursor and
			// reports failures with msgBox. Every method below follows this split.
			if (IsWebService)
			{
				try
				{
					ClinicsLicencesTableAdapter clicl = new ClinicsLicencesTableAdapter();
					// Update sends every inserted, modified and deleted row in dt and returns the
					// number of rows affected. The result is 1 only when a single row changed.
					// With three changed rows it is 3.
					return clicl.Update(dt);
				}
				catch (System.Data.DBConcurrencyException)
				{
					// A concurrency exception is raised when an update or delete matches no row
					// because the stored row changed after it was read. It is mapped to -1, the
					// same code the remote branch tests for.
					return -1;
				}
				catch (SqlException exc)
				{
					setError(logInfo, 627, exc.Message, string.Empty, "setClinicsLicences(SqlException)");
					return 0;
				}
				catch (Exception exc)
				{
					setError(logInfo, 627, exc.Message, string.Empty, "setClinicsLicences");
					return 0;
				}
			}
			else
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					ServiceData.ServiceData txData = getServiceData(logInfo);
					ServiceData.dbTITANIUM.ClinicsLicencesDataTable sDt = new ServiceData.dbTITANIUM.ClinicsLicencesDataTable();
					// The service proxy has its own generated table type, so the rows are copied
					// into it. ImportRow keeps each row's RowState and original values, so the
					// server side can still tell inserts, updates and deletes apart.
					foreach (dbTITANIUM.ClinicsLicencesRow row in dt) sDt.ImportRow(row);
					int result = txData.setClinicsLicences(getServiceDataLogInfo(logInfo), sDt);
					// Only the client shows the concurrency message. The direct branch just
					// returns -1 to its caller.
					if (result == -1) posUtils.msgBoxConcurrency();
					return result;
				}
				catch (Exception exc)
				{
					msgBox(logInfo, 627, exc.Message, string.Empty, "setClinicsLicences(E)");
					return 0;
				}
				finally
				{
					// This runs in finally so the cursor is restored even when the service call
					// throws.
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// This function is called when the client has been enabled or disabled in the Patient Census...
		/// ClinicsLicencesTableAdapter::_SetActive(Id, active)
		/// </summary>
		/// <param name="logInfo">The log info identifier.</param>
		/// <param name="id">The client identifier.</param>
		/// <param name="active">True if the client was enabled, false if the client was disabled.</param>
		/// <returns> If sucessful 1, in other case 0.</returns>
		public static int setClinicsLicences_Active(logInfo logInfo, long id, bool active)
		{
			if (IsWebService)
			{
				try
				{
					ClinicsLicencesTableAdapter clicl = new ClinicsLicencesTableAdapter();
					// The result is the adapter's affected-row count. 0 can therefore mean either
					// that no row had this id or that an error occurred.
					int result = clicl._SetActive(id, active);
					return result;
				}
				catch (SqlException exc)
				{
					setError(logInfo, 999, exc.Message, id.ToString(), "setClinicsLicences_Active(SqlException)");
					return 0;
				}
				catch (Exception exc)
				{
					setError(logInfo, 999, exc.Message, id.ToString(), "setClinicsLicences_Active");
					return 0;
				}
			}
			else
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					ServiceData.ServiceData txData = getServiceData(logInfo);
					int result = txData.setClinicsLicences_Active(getServiceDataLogInfo(logInfo), id, active);
					return result;
				}
				catch (Exception exc)
				{
					msgBox(logInfo, 999, exc.Message, id.ToString(), "setClinicsLicences_Active(E)");
					return 0;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// This function is called when the location was changed in the Client Census...
		/// ClinicsLicencesTableAdapter::_SetLocationID( Id, locationId)
		/// </summary>
		/// <param name="logInfo">The log info identifier.</param>
		/// <param name="id">The client identifier.</param>
		/// <param name="locationId">The location identifier.</param>
		/// <returns> If sucessful 1, in other case 0.</returns>
		public static int setClinicsLicences_LocationID(logInfo logInfo, long id, long locationId)
		{
			if (IsWebService)
			{
				try
				{
					ClinicsLicencesTableAdapter clicl = new ClinicsLicencesTableAdapter();
					int result = clicl._SetLocationID(id, locationId);
					return result;
				}
				catch (SqlException exc)
				{
					setError(logInfo, 999, exc.Message, id.ToString(), "setClinicsLicences_LocationID(SqlException)");
					return 0;
				}
				catch (Exception exc)
				{
					setError(logInfo, 999, exc.Message, id.ToString(), "setClinicsLicences_LocationID");
					return 0;
				}
			}
			else
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					ServiceData.ServiceData txData = getServiceData(logInfo);
					int result = txData.setClinicsLicences_LocationID(getServiceDataLogInfo(logInfo), id, locationId);
					return result;
				}
				catch (Exception exc)
				{
					msgBox(logInfo, 999, exc.Message, id.ToString(), "setClinicsLicences_LocationID(E)");
					return 0;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// This function is called when update Client table from Patient Census...
		/// ClinicsLicencesTableAdapter::_Update( Id, notifySystem, locationId, active )
		/// </summary>
		/// <param name="logInfo">The log info identifier.</param>
		/// <param name="id">The client identifier.</param>
		/// <param name="locationId">The location identifier.</param>
		/// <param name="active">True if the client was enabled, false if the client was disabled.</param>
		/// <param name="notifySystem">Message string for the table update.</param>
		/// <returns> If sucessful 1, in other case 0.</returns>
		public static int setClinicsLicences_Update(logInfo logInfo, 
		                                            long id, 
		                                            long locationId, 
		                                            bool active, 
		                                            string notifySystem)
		{
			if (IsWebService)
			{
				try
				{
					ClinicsLicencesTableAdapter clicl = new ClinicsLicencesTableAdapter();
					// _Update takes the client id as a string, so the long is converted here while
					// the remote call passes it as a long.
					int result = clicl._Update(Convert.ToString(id), locationId, active, notifySystem);
					return result;
				}
				catch (SqlException exc)
				{
					// The arguments are joined with "|" for the error record. For example, id 12,
					// location 3, active true and "msg" give "12|3|True|msg".
					setError(logInfo, 999, exc.Message, id.ToString() + "|" + locationId.ToString() + "|" + active.ToString() + "|" + notifySystem, "setClinicsLicences_Update(SqlException)");
					return 0;
				}
				catch (Exception exc)
				{
					setError(logInfo, 999, exc.Message, id.ToString() + "|" + locationId.ToString() + "|" + active.ToString() + "|" + notifySystem, "setClinicsLicences_Update");
					return 0;
				}
			}
			else
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					ServiceData.ServiceData txData = getServiceData(logInfo);
					int result = txData.setClinicsLicences_Update(getServiceDataLogInfo(logInfo), id, locationId, active, notifySystem);
					return result;
				}
				catch (Exception exc)
				{
					msgBox(logInfo, 999, exc.Message, id.ToString() + "|" + locationId.ToString() + "|" + active.ToString() + "|" + notifySystem, "setClinicsLicences_Update(E)");
					return 0;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// This function is called when the select operation is done 
		/// in the ClinicsLicencesDataTable.
		/// </summary>
		/// <returns>A DataTable containing the result set 
		/// if successful, otherwise returns null.</returns>
		public static dbTITANIUM.ClinicsLicencesDataTable getClinicsLicences(logInfo logInfo)
		{
			if (IsWebService)
			{
				try
				{
					dbTITANIUM.ClinicsLicencesDataTable dt = new dbTITANIUM.ClinicsLicencesDataTable();
					ClinicsLicencesTableAdapter clicl = new ClinicsLicencesTableAdapter();
					// The table created above is replaced by the one GetData returns.
					dt = clicl.GetData();
					return dt;
				}
				catch (SqlException exc)
				{
					setError(logInfo, 999, exc.Message, string.Empty, "getClinicsLicences(SqlException)");
					return null;
				}
				catch (Exception exc)
				{
					setError(logInfo, 999, exc.Message, string.Empty, "getClinicsLicences");
					return null;
				}
			}
			else
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					ServiceData.ServiceData txData = getServiceData(logInfo);
					byte[] data = txData.getClinicsLicences(getServiceDataLogInfo(logInfo));
					// The service returns the table serialized as bytes. If DeserializeData does
					// not yield this typed table, the cast throws, the error is reported and null
					// is returned.
					dbTITANIUM.ClinicsLicencesDataTable dt = (dbTITANIUM.ClinicsLicencesDataTable)DeserializeData(data);
					return dt;
				}
				catch (Exception exc)
				{
					msgBox(logInfo, 999, exc.Message, string.Empty, "getClinicsLicences(E)");
					return null;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}
		
		// *********  CLINICSLOCATIONS  ************
		/// <summary>
		/// Return Clinics Locations from Clinics Locations table
		/// ClinicsLocationsTableAdapter::GetData()
		/// </summary>
		/// <returns>dbTITANIUM.ClinicsLocationsDataTable or nill </returns>
		public static dbTITANIUM.ClinicsLocationsDataTable getClinicsLocations(logInfo logInfo)
		{
			if (IsWebService)
			{
				try
				{
					dbTITANIUM.ClinicsLocationsDataTable dt = new dbTITANIUM.ClinicsLocationsDataTable();
					ClinicsLocationsTableAdapter cll = new ClinicsLocationsTableAdapter();
					dt = cll.GetData();
					return dt;
				}
				catch (SqlException exc)
				{
					setError(logInfo, 700, exc.Message, string.Empty, "getClinicsLocations(SqlException)");
					return null;
				}
				catch (Exception exc)
				{
					setError(logInfo, 700, exc.Message, string.Empty, "getClinicsLocations");
					return null;
				}
			}
			else
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					ServiceData.ServiceData txData = getServiceData(logInfo);
					byte[] data = txData.getClinicsLocations(getServiceDataLogInfo(logInfo));
					dbTITANIUM.ClinicsLocationsDataTable dt = (dbTITANIUM.ClinicsLocationsDataTable)DeserializeData(data);
					return dt;
				}
				catch (Exception exc)
				{
					msgBox(logInfo, 700, exc.Message, string.Empty, "getClinicsLocations(E)");
					return null;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Return Clinics Locations from Clinics Locations Table for Combo 
		/// ClinicsLocationsTableAdapter::_Get4Combo()
		/// </summary>
		/// <returns>dbTITANIUM.ClinicsLocationsDataTable or nill </returns>
		public static dbTITANIUM.ClinicsLocationsDataTable getClinicsLocations4Combo(logInfo logInfo)
		{
			if (IsWebService)
			{
				try
				{
					dbTITANIUM.ClinicsLocationsDataTable dt = new dbTITANIUM.ClinicsLocationsDataTable();
					ClinicsLocationsTableAdapter cl = new ClinicsLocationsTableAdapter();
					// This needs a logged-in staff row at index 0. An empty staffRow throws, which
					// is reported and gives null. The remote call sends only logInfo and leaves
					// the staff lookup to the service.
					dt = cl._Get4Combo(logInfo.staffRow[0].ID);
					return dt;
				}
				catch (SqlException exc)
				{
					setError(logInfo, 669, exc.Message, string.Empty, "getClinicsLocations4Combo(SqlException)");
					return null;
				}
				catch (Exception exc)
				{
					setError(logInfo, 669, exc.Message, string.Empty, "getClinicsLocations4Combo(WS)");
					return null;
				}
			}
			else
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					ServiceData.ServiceData txData = getServiceData(logInfo);
					byte[] data = txData.getClinicsLocations4Combo(getServiceDataLogInfo(logInfo));
					dbTITANIUM.ClinicsLocationsDataTable dt = (dbTITANIUM.ClinicsLocationsDataTable)DeserializeData(data);
					return dt;
				}
				catch (Exception exc)
				{
					msgBox(logInfo, 669, exc.Message, string.Empty, "getClinicsLocations4Combo(E)");
					return null;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		// *********  Settings  ************
		/// <summary>
		/// This funciton is used to load the validation date on the 
		/// local machine in the settings table.
		/// </summary>
		/// <returns>If sucessful The ValidationDate, in other case null.</returns>
		public static dbTITANIUM.SettingsDataTable getSettingsIDate(logInfo logInfo)
		{
			if (IsWebService)
			{
				try
				{
					dbTITANIUM.SettingsDataTable dt = new dbTITANIUM.SettingsDataTable();
					SettingsTableAdapter setTa = new SettingsTableAdapter();
					dt = setTa._GetIDate();
					return dt;
				}
				catch (SqlException exc)
				{
					setError(logInfo, 82, exc.Message, string.Empty, "getSettingsIDate(SqlException)");
					return null;
				}
				catch (Exception exc)
				{
					setError(logInfo, 82, exc.Message, string.Empty, "getSettingsIDate");
					return null;
				}
			}
			else
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					ServiceData.ServiceData txData = getServiceData(logInfo);
					byte[] data = txData.getSettingsIDate(getServiceDataLogInfo(logInfo));
					dbTITANIUM.SettingsDataTable dt = (dbTITANIUM.SettingsDataTable)DeserializeData(data);
					return dt;
				}
				catch (Exception exc)
				{
					// The exception text is shown in a plain message box before it is also passed
					// to msgBox.
					MessageBox.Show(exc.Message);
					msgBox(logInfo, 82, exc.Message, string.Empty, "getSettingsIDate(E)");
					return null;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}
		
		/// <summary>
		/// This funciton is called when the select operation is done 
		/// in the SettingsDataTable.
		/// </summary>
		/// <returns>If it is succesful the SettingsDataTable, 
		/// on another case null.</returns>
		public static dbTITANIUM.SettingsDataTable getSettings(logInfo logInfo)
		{
			if (IsWebService)
			{
				try
				{
					dbTITANIUM.SettingsDataTable dt = new dbTITANIUM.SettingsDataTable();
					SettingsTableAdapter set = new SettingsTableAdapter();
					dt = set.GetData();
					return dt;
				}
				catch (SqlException exc)
				{
					setError(logInfo, 83, exc.Message, string.Empty, "getSettings(SqlException)");
					return null;
				}
				catch (Exception exc)
				{
					setError(logInfo, 83, exc.Message, string.Empty, "getSettings");
					return null;
				}
			}
			else
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					ServiceData.ServiceData txData = getServiceData(logInfo);
					byte[] data = txData.getSettings(getServiceDataLogInfo(logInfo));
					dbTITANIUM.SettingsDataTable dt = (dbTITANIUM.SettingsDataTable)DeserializeData(data);
					return dt;
				}
				catch (Exception exc)
				{
					msgBox(logInfo, 83, exc.Message, string.Empty, "getSettings(E)");
					return null;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// This function is called when the select operation is done in the 
		/// SettingsDataTable filtering by a given type.
		/// </summary>
		/// <param name="type">Type of filter.</param>
		/// <param name="user">Id of the user doing the selection.</param>
		/// <param name="local">Id of the local doing the selection.</param>
		/// <returns>If it is succesful the SettingsDataTable, on another case null.</returns>
		public static dbTITANIUM.SettingsDataTable getSettingsByType(logInfo logInfo, settingsType type, string user, string local)
		{
			if (IsWebService)
			{
				try
				{
					dbTITANIUM.SettingsDataTable dt = new dbTITANIUM.SettingsDataTable();
					SettingsTableAdapter set = new SettingsTableAdapter();
					// The enum is passed by name as a string. The remote branch maps it to the
					// proxy's own enum instead.
					dt = set._GetByType(type.ToString(), user, local);
					return dt;
				}
				catch (SqlException exc)
				{
					setError(logInfo, 84, exc.Message, type.ToString() + "|" + user + "|" + local, "getSettingsByType(SqlException)");
					return null;
				}
				catch (Exception exc)
				{
					setError(logInfo, 84, exc.Message, type.ToString() + "|" + user + "|" + local, "getSettingsByType");
					return null;
				}
			}
			else
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					ServiceData.ServiceData txData = getServiceData(logInfo);
					// getServiceDataSettingsType converts the local settingsType to the proxy's
					// enum, so both enums must keep matching members.
					byte[] data = txData.getSettingsByType(getServiceDataLogInfo(logInfo), getServiceDataSettingsType(type), user, local);
					dbTITANIUM.SettingsDataTable dt = (dbTITANIUM.SettingsDataTable)DeserializeData(data);
					return dt;
				}
				catch (Exception exc)
				{
					msgBox(logInfo, 84, exc.Message, type.ToString() + "|" + user + "|" + local, "getSettingsByType(E)");
					return null;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// This funciton is called when the validation opreation is done 
		/// in the PoS.
		/// </summary>
		/// <param name="newDate">New value for the validation date.</param>
		/// <returns>True if successful, false otherwise.</returns>
		public static bool setValidationDate(logInfo logInfo, string newDate)
		{
			if (IsWebService)
			{
				try
				{
					dbTITANIUM.SettingsDataTable dt = new dbTITANIUM.SettingsDataTable();
					SettingsTableAdapter set = new SettingsTableAdapter();
					// The adapter's return value is not checked. true only means that no exception
					// was thrown.
					set._ChangeValidationDate(newDate);
					return true;
				}
				catch (SqlException exc)
				{
					setError(logInfo, 85, exc.Message, newDate, "setValidationDate(SqlException)");
					return false;
				}
				catch (Exception exc)
				{
					setError(logInfo, 85, exc.Message, newDate, "setValidationDate");
					return false;
				}
			}
			else
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					ServiceData.ServiceData txData = getServiceData(logInfo);
					return txData.setValidationDate(getServiceDataLogInfo(logInfo), newDate);
				}
				catch (Exception exc)
				{
					msgBox(logInfo, 85, exc.Message, newDate, "setValidationDate(E)");
					return false;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// This funciton is called when a Update transaction in the 
		/// SettingsDataTable is performed.
		/// </summary>
		/// <param name="dt">Table with inserted, updated and/or deleted rows.</param>
		/// <returns>1.- If successful. 
		///         -1.- Concurrency error. 0.- Other Error</returns>
		public static int setSettings(logInfo logInfo, settingsType type, dbTITANIUM.SettingsDataTable dt)
		{
			if (IsWebService)
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					// The copy is taken before Update because Update accepts the changes and
					// clears the row states. prepareLog would then see no pending changes if it
					// read dt afterwards.
					DataTable bs = dt.Copy();
					int result = 0;
					switch (type)
					{
						// Global and workstation settings are both written straight to the
						// Settings table through the same adapter.
						case settingsType.Settings:
							SettingsTableAdapter set = new SettingsTableAdapter();
							result = set.Update(dt);
							setLog(logInfo, prepareLog(logInfo, bs));
							return result;

						case settingsType.Workstation:
							SettingsTableAdapter set2 = new SettingsTableAdapter();
							result = set2.Update(dt);
							setLog(logInfo, prepareLog(logInfo, bs));
							return result;

						// User-level values are stored per staff member in StaffSettings, not in
						// Settings. The staff member's existing rows are loaded, and each setting
						// from dt is then updated or added, keyed on Settings_ID and Staff_ID.
						case settingsType.User:
							StaffSettingsTableAdapter staSetTa = new StaffSettingsTableAdapter();
							dbTITANIUM.StaffSettingsDataTable staSetDt = staSetTa._GetStaffSettings(logInfo.staffRow[0].ID);
							foreach (dbTITANIUM.SettingsRow row in dt)
							{
								// Rows described as "_GroupHeader" are group headings in the
								// settings list rather than real settings. They are skipped so no
								// staff row is created for them.
								if (row.Description == "_GroupHeader")
									continue;
								dbTITANIUM.StaffSettingsRow staSetRow = staSetDt.FindBySettings_IDStaff_ID(row.ID, logInfo.staffRow[0].ID);
								// A matching row gets the new value. Otherwise a new row is added
								// below, so each setting has at most one row per staff member.
								if (staSetRow != null) staSetRow.Value = row.Value;
								else
								{
									dbTITANIUM.StaffSettingsRow newSS = staSetDt.NewStaffSettingsRow();
									newSS.Settings_ID = row.ID;
									newSS.Staff_ID = logInfo.staffRow[0].ID;
									newSS.Value = row.Value;
									staSetDt.AddStaffSettingsRow(newSS);
								}
							}
							// Only StaffSettings is saved here. The rows in dt are not sent to the
							// Settings table and keep their pending changes.
							result = staSetTa.Update(staSetDt);
							setLog(logInfo, prepareLog(logInfo, bs));
							return result;

						// This mirrors the user case, but the values are keyed on the
						// workstation's localId in LocalSettings.
						case settingsType.Local:
							LocalSettingsTableAdapter localSetTa = new LocalSettingsTableAdapter();
							dbTITANIUM.LocalSettingsDataTable localSetDt = localSetTa._GetLocalSettings(logInfo.localId);
							foreach (dbTITANIUM.SettingsRow row in dt)
							{
								// Group heading rows are skipped here as well, so no location
								// value is stored for them.
								if (row.Description == "_GroupHeader")
									continue;
								dbTITANIUM.LocalSettingsRow localSetRow = localSetDt.FindBySettings_IDLocal_ID(row.ID, logInfo.localId);
								if (localSetRow != null) localSetRow.Value = row.Value;
								else
								{
									dbTITANIUM.LocalSettingsRow newLS = localSetDt.NewLocalSettingsRow();
									newLS.Settings_ID = row.ID;
									newLS.Local_ID = logInfo.localId;
									newLS.Value = row.Value;
									localSetDt.AddLocalSettingsRow(newLS);
								}
							}
							result = localSetTa.Update(localSetDt);
							setLog(logInfo, prepareLog(logInfo, bs));
							return result;

						// Any other type saves nothing and returns 0, the same value as a failure.
						default:
							return 0;
					}
				}
				catch (System.Data.DBConcurrencyException)
				{
					// The -1 is returned without logging. In the remote flow the client shows the
					// concurrency message when it receives this value.
					return -1;
				}
				catch (SqlException exc)
				{
					setError(logInfo, 86, exc.Message, type.ToString(), "setSettings(SqlException)");
					return 0;
				}
				catch (Exception exc)
				{
					setError(logInfo, 86, exc.Message, type.ToString(), "setSettings");
					return 0;
				}
			}
			else
			{
				try
				{
					ServiceData.ServiceData txData = getServiceData(logInfo);
					ServiceData.dbTITANIUM.SettingsDataTable sDt = new ServiceData.dbTITANIUM.SettingsDataTable();
					// ImportRow keeps each row's state, so the service receives the same inserts,
					// updates and deletes that are pending locally.
					foreach (dbTITANIUM.SettingsRow row in dt) sDt.ImportRow(row);
					// The type is sent so that the service chooses the same branch as the direct
					// path above.
					int result = txData.setSettings(getServiceDataLogInfo(logInfo), 
					                                getServiceDataSettingsType(type), 
					                                sDt);
					// -1 comes back from the service's concurrency handling and is shown to the
					// user here, then still returned.
					if (result == -1) posUtils.msgBoxConcurrency();
					return result;
				}
				catch (Exception exc)
				{
					msgBox(logInfo, 86, exc.Message, type.ToString(), "setSettings(E)");
					return 0;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}
		
		// *********  PROGRAMS  *************

		/// <summary>
		/// This function is used to select all the available programs.
		/// </summary>
		/// <returns>A ProgramsDataTable.</returns>
		public static dbTITANIUM.ProgramsDataTable getPrograms(logInfo logInfo)
		{
			if (IsWebService)
			{
				try
				{
					dbTITANIUM.ProgramsDataTable dt = new dbTITANIUM.ProgramsDataTable();
					ProgramsTableAdapter prog = new ProgramsTableAdapter();
					dt = prog.GetData();
					return dt;
				}
				catch (SqlException exc)
				{
					setError(logInfo, 87, exc.Message, string.Empty, "getPrograms(SqlException)");
					return null;
				}
				catch (Exception exc)
				{
					setError(logInfo, 87, exc.Message, string.Empty, "getPrograms");
					return null;
				}
			}
			else
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					ServiceData.ServiceData txData = getServiceData(logInfo);
					byte[] data = txData.getPrograms(getServiceDataLogInfo(logInfo));
					dbTITANIUM.ProgramsDataTable dt = (dbTITANIUM.ProgramsDataTable)DeserializeData(data);
					return dt;
				}
				catch (Exception exc)
				{
					msgBox(logInfo, 87, exc.Message, string.Empty, "getPrograms(E)");
					return null;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}
		
		/// <summary>
		/// This function is used to select the program with the given Id.
		/// </summary>
		/// <param name="Id">A program Id.</param>
		/// <returns>A ProgramsDataTable.</returns>
		public static dbTITANIUM.ProgramsDataTable getPrograms(logInfo logInfo, long Id)
		{
			if (IsWebService)
			{
				try
				{
					dbTITANIUM.ProgramsDataTable dt = new dbTITANIUM.ProgramsDataTable();
					ProgramsTableAdapter prog = new ProgramsTableAdapter();
					dt = prog._GetByID(Id);
					return dt;
				}
				catch (SqlException exc)
				{
					setError(logInfo, 88, exc.Message, Id.ToString(), "getPrograms(SqlException)");
					return null;
				}
				catch (Exception exc)
				{
					setError(logInfo, 88, exc.Message, Id.ToString(), "getPrograms");
					return null;
				}
			}
			else
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					ServiceData.ServiceData txData = getServiceData(logInfo);
					byte[] data = txData.getPrograms(getServiceDataLogInfo(logInfo), Id);
					dbTITANIUM.ProgramsDataTable dt = (dbTITANIUM.ProgramsDataTable)DeserializeData(data);
					return dt;
				}
				catch (Exception exc)
				{
					msgBox(logInfo, 88, exc.Message, Id.ToString(), "getPrograms(E)");
					return null;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// This function is used to select the programs that 
		/// are available for the user with Id = staff.ID. 
		/// it means that the program is enabled and the staff group is 
		/// permitted to execute the program.
		/// </summary>
		/// <returns>Data table with programs that staff can access.</returns>
		public static dbTITANIUM.ProgramsDataTable getProgramsStaffAccess(logInfo logInfo)
		{
			if (IsWebService)
			{
				try
				{
					dbTITANIUM.ProgramsDataTable dt = new dbTITANIUM.ProgramsDataTable();
					ProgramsTableAdapter prog = new ProgramsTableAdapter();
					// The access filter is run for the first logged-in staff row. The remote call
					// lets the service resolve the staff member from logInfo.
					dt = prog._GetForStaffAccess(logInfo.staffRow[0].ID);
					return dt;
				}
				catch (SqlException exc)
				{
					setError(logInfo, 89, exc.Message, string.Empty, "getProgramsStaffAccess(SqlException)");
					return null;
				}
				catch (Exception exc)
				{
					setError(logInfo, 89, exc.Message, string.Empty, "getProgramsStaffAccess");
					return null;
				}
			}
			else
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					ServiceData.ServiceData txData = getServiceData(logInfo);
					byte[] data = txData.getProgramsStaffAccess(getServiceDataLogInfo(logInfo));
					dbTITANIUM.ProgramsDataTable dt = (dbTITANIUM.ProgramsDataTable)DeserializeData(data);
					return dt;
				}
				catch (Exception exc)
				{
					msgBox(logInfo, 89, exc.Message, string.Empty, "getProgramsStaffAccess(E)");
					return null;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}
		
		/// <summary>
		/// This function is used to select the programs that ar available
		/// to be include in any customiazed search tab (Item Enquiry / Patient Search).
		/// </summary>
		/// <returns>Data table with programs that could be inlcuded int he customized search tab</returns>
		public static dbTITANIUM.ProgramsFindableDataTable getProgramsFindable(logInfo logInfo)
		{
			if (IsWebService)
			{
				try
				{
					dbTITANIUM.ProgramsFindableDataTable dt = new dbTITANIUM.ProgramsFindableDataTable();
					ProgramsFindableTableAdapter prog = new ProgramsFindableTableAdapter();
					dt = prog.GetData();
					return dt;
				}
				catch (SqlException exc)
				{
					setError(logInfo, 90, exc.Message, string.Empty, "getProgramsFindable(SqlException)");
					return null;
				}
				catch (Exception exc)
				{
					setError(logInfo, 90, exc.Message, string.Empty, "getProgramsFindable");
					return null;
				}
			}
			else
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					ServiceData.ServiceData txData = getServiceData(logInfo);
					byte[] data = txData.getProgramsFindable(getServiceDataLogInfo(logInfo));
					dbTITANIUM.ProgramsFindableDataTable dt = (dbTITANIUM.ProgramsFindableDataTable)DeserializeData(data);
					return dt;
				}
				catch (Exception exc)
				{
					msgBox(logInfo, 90, exc.Message, string.Empty, "getProgramsFindable(E)");
					return null;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}
		
		/// <summary>
		/// This function is used to select the program that ar available
		/// to be include in any customiazed search tab (Item Enquiry / Patient Search).
		/// </summary>
		/// <param name="Id">The program Id.</param>
		/// <returns>Data table with programs that could be inlcuded int he customized search tab</returns>
		public static dbTITANIUM.ProgramsFindableDataTable getProgramsFindable(logInfo logInfo, long Id)
		{
			if (IsWebService)
			{
				try
				{
					dbTITANIUM.ProgramsFindableDataTable dt = new dbTITANIUM.ProgramsFindableDataTable();
					ProgramsFindableTableAdapter prog = new ProgramsFindableTableAdapter();
					dt = prog._GetProgramsFind_ByID(Id);
					return dt;
				}
				catch (SqlException exc)
				{
					setError(logInfo, 91, exc.Message, Id.ToString(), "getProgramsFindable(SqlException)");
					return null;
				}
				catch (Exception exc)
				{
					setError(logInfo, 91, exc.Message, Id.ToString(), "getProgramsFindable");
					return null;
				}
			}
			else
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					ServiceData.ServiceData txData = getServiceData(logInfo);
					byte[] data = txData.getProgramsFindable(getServiceDataLogInfo(logInfo), Id);
					dbTITANIUM.ProgramsFindableDataTable dt = (dbTITANIUM.ProgramsFindableDataTable)DeserializeData(data);
					return dt;
				}
				catch (Exception exc)
				{
					msgBox(logInfo, 91, exc.Message, Id.ToString(), "getProgramsFindable(E)");
					return null;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// This function is used to select the programs with a fieldtype 
		/// other than Completed List.
		/// </summary>
		/// <returns>Datatable with the programs except for those with a fieldtype 
		/// equal to Completed List.</returns>
		public static dbTITANIUM.ProgramsDataTable getPrograms4Tables(logInfo logInfo)
		{
			if (IsWebService)
			{
				try
				{
					dbTITANIUM.ProgramsDataTable dt = new dbTITANIUM.ProgramsDataTable();
					ProgramsTableAdapter prog = new ProgramsTableAdapter();
					dt = prog._GetPrograms4Tables();
					return dt;
				}
				catch (SqlException exc)
				{
					setError(logInfo, 118, exc.Message, string.Empty, "getPrograms4Tables(SqlException)");
					return null;
				}
				catch (Exception exc)
				{
					setError(logInfo, 118, exc.Message, string.Empty, "getPrograms4Tables");
					return null;
				}
			}
			else
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					ServiceData.ServiceData txData = getServiceData(logInfo);
					byte[] data = txData.getPrograms4Tables(getServiceDataLogInfo(logInfo));
					dbTITANIUM.ProgramsDataTable dt = (dbTITANIUM.ProgramsDataTable)DeserializeData(data);
					return dt;
				}
				catch (Exception exc)
				{
					msgBox(logInfo, 118, exc.Message, string.Empty, "getPrograms4Tables(E)");
					return null;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}
		
		/// <summary>
		/// This function is used to select the highest program number. This number
		/// is used to create the start sequence when creating a new program.
		/// </summary>
		/// <returns>The hihest present program number.</returns>
		public static long getProgramsLastNumber(logInfo logInfo)
		{
			if (IsWebService)
			{
				try
				{
					dbTITANIUM.ProgramsDataTable dt = new dbTITANIUM.ProgramsDataTable();
					ProgramsTableAdapter prog = new ProgramsTableAdapter();
					// The last number from the adapter is converted to Int32 before being widened
					// to long.
					long result = Convert.ToInt32(prog._GetLastNumber());
					return result;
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
					ServiceData.ServiceData txData = getServiceData(logInfo);
					return txData.getProgramsLastNumber(getServiceDataLogInfo(logInfo));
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
		}
	}
}
