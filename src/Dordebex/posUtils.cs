/*
 * Static helpers for a Windows Forms point-of-sale and clinic application, with no instance state.
 * They cover Triple DES license decoding, input validators, DataTable filter builders, a
 * '|'-separated notification format, image loading and scaling, shell icons, print menus, account
 * balances, screen-text export and import, message boxes and SMTP mail. Most members stand alone,
 * but some work as groups. DecryptKey, DecryptPub and DecryptLic all go through the private
 * Decrypt, and buildNotificationMsg and parseNotificationMsg read and write the same format. The
 * shell icon and print menu helpers scale their images with resizeImage. suspendDrawing must be
 * paired with resumeDrawing, and ShowLoading closes the overlay it is given before it opens a new
 * one.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using Dordebex.HelperColor;
using pt.portugal.eid;

#endregion

namespace Dordebex
{
	/// <summary>
	/// Only static members and constants, so every call is independent and nothing is shared
	/// between callers.
	/// </summary>
	public class posUtils
	{
		/// <summary>
		/// Mirrors the native shell file-info structure that SHGetFileInfo fills. The sequential
		/// layout and the fixed 256- and 80-character inline strings let Marshal.SizeOf match the
		/// size that is passed as cbFileInfo.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public struct SHFILEINFO
		{
			/// <summary>
			/// Receives an icon handle when SHGFI_ICON is requested. The handle belongs to the
			/// caller, who must release it with DestroyIcon.
			/// </summary>
			public IntPtr hIcon;
			public int iIcon;
			public uint dwAttributes;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
			public string szDisplayName;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
			public string szTypeName;
		};


		/// <summary>
		/// Flag bits ORed into the uFlags argument of SHGetFileInfo. The large-icon flag is zero,
		/// so leaving out the small-icon flag gives the large icon.
		/// </summary>
		private const int SHGFI_ICON = 0x100;
		private const int SHGFI_SMALLICON = 0x1;
		private const int SHGFI_LARGEICON = 0x0;
		/// <summary>
		/// Window message that switches repainting off when wParam is false and back on when it is
		/// true. suspendDrawing and resumeDrawing send it.
		/// </summary>
		private const int WM_SETREDRAW = 0x000B;

		/// <summary>
		///     MD5 hash
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public static string Encrypt(string s)
		{
			// Hashes the text as bytes in the system default ANSI code page, so the same text can
			// give different hashes on machines with different code pages.
			var Md5 = new MD5CryptoServiceProvider();
			var buffer = Encoding.Default.GetBytes(s);
			var hash = Md5.ComputeHash(buffer);
			// Gives 16 upper-case hex pairs joined by dashes, 47 characters in all, such as
			// "0A-1B-...".
			return BitConverter.ToString(hash);
		}

		/// <summary>
		///     3-DES decoding based on license key
		/// </summary>
		/// <param name="Key"></param>
		/// <param name="s"></param>
		/// <returns></returns>
		public static DateTime DecryptKey(string key, string s)
		{
			// Expects the decrypted text to be "day|month|year": field 0 is the day, field 1 the
			// month and field 2 the year.
			try
			{
				var s2 = Decrypt(key, s).Split('|');
				return new DateTime(Convert.ToInt16(s2[2]), Convert.ToInt16(s2[1]), Convert.ToInt16(s2[0]));
			}
			catch (Exception)
			{
				// Any failure gives a date one year before now, so a bad key reads as already
				// expired. Failures include bad base64, a wrong key or padding, fewer than three
				// fields, text that isn't a number, values outside the Int16 range and an
				// impossible date.
				return DateTime.Now.AddYears(-1);
			}
		}

		/// <summary>
		///     3-DES decoding public license key
		/// </summary>
		/// <param name="Key"></param>
		/// <param name="s"></param>
		/// <returns></returns>
		public static bool DecryptPub(string key, string s)
		{
			try
			{
				// Only a plaintext of exactly "off" gives false. Any other plaintext, and any
				// decryption failure, gives true.
				if (Decrypt(key, s) == "off")
					return false;
			}
			catch (Exception)
			{
				return true;
			}
			return true;
		}

		/// <summary>
		///     3-DES decoding private license key
		/// </summary>
		/// <param name="Key"></param>
		/// <param name="s"></param>
		/// <returns></returns>
		public static string DecryptLic(string key, string s)
		{
			try
			{
				return Decrypt(key, s);
			}
			catch (Exception)
			{
				// An empty result stands for any failure, so callers can't tell a failed
				// decryption from an empty plaintext.
				return string.Empty;
			}
		}

		/// <summary>
		/// Shared by the three public decoders, which catch its exceptions. A bad base64 string
		/// throws FormatException, and a wrong key usually shows up as a CryptographicException
		/// when the padding is removed.
		/// </summary>
		private static string Decrypt(string key, string s)
		{
			// The caller's key is added to a fixed prefix, so the same key argument always gives
			// the same cipher key.
			var Key = "LICENSE_KEY_PLACEHOLDER" + key;

			var DES = new TripleDESCryptoServiceProvider();
			var hashMD5 = new MD5CryptoServiceProvider();
			// MD5 of the ASCII key text gives 16 bytes, which is a valid two-key Triple DES key
			// length.
			DES.Key = hashMD5.ComputeHash(Encoding.ASCII.GetBytes(Key));
			// ECB uses no IV, so whatever produced the ciphertext must use the same mode, key
			// derivation and default padding.
			DES.Mode = CipherMode.ECB; //CBC, CFB
			var DESDecrypter = DES.CreateDecryptor();
			var Buffer = Convert.FromBase64String(s);
			// The plaintext is read as ASCII, so any byte above 127 comes back as '?'.
			return Encoding.ASCII.GetString(DESDecrypter.TransformFinalBlock(Buffer, 0, Buffer.Length));
		}

		/// <summary>
		///     Compute MD5
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		public static string getMD5Hash(string path)
		{
			try
			{
				var output = string.Empty;
				byte[] retVal;
				FileStream file = null;

				//Use file content to calculate MD5 hash
				var md5 = new MD5CryptoServiceProvider();
				// Streams the file through MD5 without loading it all into memory.
				file = new FileStream(path, FileMode.Open, FileAccess.Read);
				retVal = md5.ComputeHash(file);
				file.Close();


				// Same dash-separated hex format as Encrypt, so the two results can be compared
				// directly.
				output = BitConverter.ToString(retVal);
				return output; //Return the hexadecimal string.
			}
			catch (Exception ex)
			{
				// On a missing or locked file, the exception message comes back in place of a
				// hash, and a comparison with a stored hash then simply fails.
				return ex.Message;
			}
		}

		public static bool VerifyCartaoCidadao()
		{
			// Exceptions from the reader set or from getReader are not caught here and reach the
			// caller. Only the card read is guarded.
			var M = PTEID_ReaderSet.instance();

			var rdr = M.getReader();
			if (rdr.isCardPresent())
				try
				{
					// Reading the ID card throws for a card that isn't a citizen card, and that
					// maps to false. A successful read is all that is checked; the card data isn't
					// used.
					var eid = rdr.getEIDCard();
					return true;
				}
				catch (Exception err) //Cartão não é do cidadão
				{
					return false;
				}
			return false;
		}

		public static bool isLocalIp(IPAddress address)
		{
			// An IPv4 address gives four bytes. An IPv6 address gives sixteen, and only its first
			// bytes are tested by the same rules.
			var octets = address.GetAddressBytes();

			return octets[0] == 10 ||
			       octets[0] == 127 && octets[1] == 0 && octets[2] == 0 && octets[3] == 1 ||
			       octets[0] == 192 && octets[1] == 168 || octets[0] == 172 && octets[1] >= 16 && octets[1] <= 31;
		}

		public static bool isValidURL(string url)
		{
			if (!url.Trim().StartsWith("http://") && !url.Trim().StartsWith("https://"))
				url = "http://" + url.Trim();

			// A malformed URL throws UriFormatException before the try block, so it reaches the
			// caller instead of returning false.
			var uri = new Uri(url);
			var webRequest = (HttpWebRequest) WebRequest.Create(uri);
			webRequest.Timeout = 15000; //15secs

			try
			{
				// This makes a real HTTP request. GetResponse throws WebException for 4xx/5xx
				// statuses, timeouts and DNS failures, so only a successful response returns true.
				using (var response = (HttpWebResponse) webRequest.GetResponse())
				{
					return true;
				}
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		///     Validate PT NIF number
		/// </summary>
		/// <param name="nif"></param>
		/// <returns></returns>
		public static bool IsValidNIF(string nif)
		{
			// Only nine-character strings whose first digit is 1, 2, 3, 5, 6, 8 or 9 are checked.
			// Anything else is false, and characters that aren't digits aren't rejected
			// separately.
			if (nif.Length == 9)
				if (nif[0] == '1' || nif[0] == '2' || nif[0] == '3' || nif[0] == '5' || nif[0] == '6' || nif[0] == '8' ||
				    nif[0] == '9')
				{
					// Mod-11 weighted sum: the first digit has weight 9, and the loop adds weights
					// 8 down to 2 for the next seven digits. The ninth digit is the check digit.
					var checkSum = (nif[0] - '0') * 9;
					for (var i = 2; i <= 8; i++)
						checkSum += (nif[i - 1] - '0') * (10 - i);
					// Worked example for 123456789. The sum is 9+16+21+24+25+24+21+16 = 156, and
					// 156 % 11 = 2, so the check digit is 11−2 = 9, which matches the last digit.
					checkSum = 11 - checkSum % 11;

					// A remainder of 0 or 1 would give 11 or 10, and both map to check digit 0.
					if (checkSum >= 10)
						checkSum = 0;
					if (checkSum == nif[8] - '0')
						return true;
				}
			return false;
		}

		public static bool isValidEmail(string email)
		{
			// The local part is either dot-separated atoms without special characters or a quoted
			// string. The domain is either a bracketed dotted quad (1–3 digits per part, not
			// range-checked) or labels of letters, digits and hyphens ending in a label of two or
			// more letters.
			var strRegex = @"^(([^<>()[\]\\.,;:\s@\""]+"
			               + @"(\.[^<>()[\]\\.,;:\s@\""]+)*)|(\"".+\""))@"
			               + @"((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)+"
			               + @"[a-zA-Z]{2,}))$";
			// The pattern is built again on each call. A null email throws ArgumentNullException
			// in IsMatch.
			var re = new Regex(strRegex);
			if (re.IsMatch(email))
				return true;
			return false;
		}

		public static bool isValidPassword(string str2Validate, dbTITANIUM.SettingsDataTable dtSettings)
		{
			var matchExpress = string.Empty;
			// A missing settings table, a missing row 1020 or a blank value accepts any password.
			if (dtSettings != null)
				if (dtSettings.FindByID(1020) != null)
					if (dtSettings.FindByID(1020).Value.Trim() != string.Empty)
					{
						matchExpress = dtSettings.FindByID(1020).Value;
						var success = true;

						// Each '|'-separated piece is a separate required pattern, so a pattern
						// can't use '|' for alternation. For example, "[A-Z]|[0-9]|.{8,}" requires
						// an upper-case letter, a digit and eight or more characters.
						var strRegex = matchExpress.Split('|');
						// Every pattern is tested even after one fails, and an invalid pattern
						// throws ArgumentException. IsMatch isn't anchored, so a pattern only has
						// to match somewhere in the password.
						for (var i = 0; i < strRegex.Length; i++)
						{
							var re = new Regex(strRegex[i]);
							if (!re.IsMatch(str2Validate))
								success = false;
						}
						// One message box is shown, whichever pattern failed. It uses the
						// setting's Description as its text.
						if (!success)
							XtraMessageBox.Show(dtSettings.FindByID(1020).Description, "Nova Password Inválida",
								MessageBoxButtons.OK, MessageBoxIcon.Error);

						return success;
					}
			return true;
		}

		//*** TEXT_BOX TOOL-CONTROL ***
		public static void textEdit_Leave(object sender, EventArgs e)
		{
			var control = (TextEdit) sender;
			// Whitespace-only text becomes a null EditValue, so a blank field stores null and not
			// spaces.
			if (control.Text.Trim() == string.Empty)
				control.EditValue = null;
		}

		/// <summary>
		/// Forms a watermark with the label handlers below: the editor's Tag names a sibling label
		/// that is shown only while the editor is blank.
		/// </summary>
		public static void textEdit_EditValueChanged(object sender, EventArgs e)
		{
			if (((Control) sender).Text.Trim() == string.Empty)
				Tagged(sender).Visible = true;
			else
				Tagged(sender).Visible = false;
		}

		public static void label_MouseClick(object sender, MouseEventArgs e)
		{
			// Clicking the overlay label passes focus to the editor named in its Tag.
			Tagged(sender).Focus();
		}

		public static void label_EnabledChanged(object sender, EventArgs e)
		{
			((Control) sender).BackColor = Tagged(sender).BackColor;
		}

		/// <summary>
		/// The Tag must hold the Name of a sibling under the same parent, and IndexOfKey ignores
		/// case. A null Tag throws NullReferenceException. An unknown name gives index −1, and
		/// indexing with −1 throws.
		/// </summary>
		public static Control Tagged(object sender)
		{
			var control = (Control) sender;
			var txt = control.Tag.ToString();
			var index = control.Parent.Controls.IndexOfKey(txt);
			return control.Parent.Controls[index];
		}

		public static string getProgramId(dbTITANIUM.ProgramsDataTable dt, string description)
		{
			// Single quotes are doubled so a name such as "D'Ana" makes a valid filter literal,
			// and a null name is searched as empty. The first match wins, and no match gives "0".
			var row = dt.Select("Program='" + (description ?? string.Empty).Replace("'", "''") + "'");
			if (row.Length > 0)
				return row[0]["ID"].ToString();

			return "0";
		}

		public static string getProgramDescription(dbTITANIUM.ProgramsDataTable dt, string id)
		{
			// Looks the ID up as a quoted literal with the same quote escaping. No match gives
			// "Sem Descrição".
			var row = dt.Select("ID='" + (id ?? string.Empty).Replace("'", "''") + "'");
			if (row.Length > 0)
				return row[0]["Program"].ToString();

			return "Sem Descrição";
		}


		public static string getUserName(dbTITANIUM.StaffRow sr)
		{
			// Falls back to the login name when Name is null or blank.
			string result = sr.Utilizador;
			if (!sr.IsNameNull())
				{
					// The name is split on single spaces without trimming, so a trailing space
					// leaves an empty last token and only the first word (plus a space) is kept.
					string[] staffSplitName = sr.Name.Split(' ');

					if (sr.Name.Trim() != string.Empty && staffSplitName.Length > 0)
					{

						string name = string.Empty;
						if (staffSplitName.Count() > 0)
							name = staffSplitName[0];

						// Keeps the first and last words. For example, Title "Dr." and Name "Ana
						// Maria Silva" give "Dr. Ana Silva", and a one-word name stays as it is.
						if (staffSplitName.Count() > 1)
							name = name + " " + staffSplitName[staffSplitName.Count() - 1];

						if (!sr.IsTitleNull())
							result = (sr.Title + " " + name).Trim();
						else
							result = name;
					}
			}
			return result;
		}

		public static string buildNotificationMsg(posObjects.notificationMsg msg)
		{
			// The enum name comes first, followed by the fields for that type. Fields must not
			// contain '|', or parseNotificationMsg would split them.
			switch (msg.notifyType)
			{
				case posObjects.notificationType.message:
				case posObjects.notificationType.alert:
				case posObjects.notificationType.broadcast:
					// For example, an alert from "ana" with text "ok" becomes "alert|ana|ok".
					return msg.notifyType.ToString() + "|" + msg.fromUser + "|" + msg.message;
				case posObjects.notificationType.usersOnline:
					// The online user names follow the message, one per field, such as
					// "usersOnline|3|ana|rui|eva".
					var result = msg.notifyType.ToString() + "|" + msg.message;
					foreach (var user in msg.userList)
						result = result + "|" + user;
					return result;
				case posObjects.notificationType.privateMessage:
				case posObjects.notificationType.appointment:
					// For example, "privateMessage|ana|rui|hello": sender, then receiver, then
					// text.
					return msg.notifyType.ToString() + "|" + msg.fromUser + "|" + msg.toUser + "|" + msg.message;
				case posObjects.notificationType.logout:
					return msg.notifyType.ToString() + "|" + msg.fromUser;
				default:
					// Types with no format, such as none, give null, which the caller has to
					// handle.
					return null;
			}
		}

		public static posObjects.notificationMsg parseNotificationMsg(string msg)
		{
			// Starts as none, so text without any '|' comes back as a none notification that
			// carries the whole text.
			var notification = new posObjects.notificationMsg(posObjects.notificationType.none);
			var parts = msg.Split('|');
			if (parts.Length > 1)
			{
				// Enum.Parse is case-sensitive and throws ArgumentException for an unknown type
				// name. A string with fewer fields than its type expects throws
				// IndexOutOfRangeException.
				notification.notifyType =
					(posObjects.notificationType) Enum.Parse(typeof(posObjects.notificationType), parts[0]);
				switch (notification.notifyType)
				{
					case posObjects.notificationType.message:
					case posObjects.notificationType.alert:
					case posObjects.notificationType.broadcast:
						notification.fromUser = parts[1];
						// Any text after an extra '|' in the message is dropped, because only the
						// expected slot is read.
						notification.message = parts[2];
						break;
					case posObjects.notificationType.usersOnline:
						notification.message = parts[1];
						// Every field from index 2 onward is a user name, so the list can be of
						// any length, including zero.
						for (var i = 2; i < parts.Length; i++)
							notification.userList.Add(parts[i]);
						break;
					case posObjects.notificationType.privateMessage:
					case posObjects.notificationType.appointment:
						notification.fromUser = parts[1];
						notification.toUser = parts[2];
						notification.message = parts[3];
						break;
					case posObjects.notificationType.logout:
						notification.fromUser = parts[1];
						break;
					default:
						// A known type with no field layout keeps the raw string as its message.
						notification.message = msg;
						break;
				}
			}
			else
				notification.message = msg;
			return notification;
		}

		/// <summary>
		///     filtra as linhas da tabela por cada palavra do texto
		/// </summary>
		/// <param name="inputText"></param>
		/// <param name="dt"></param>
		/// <param name="columnName"></param>
		public static void herculePoirotFilter(string inputText, DataTable dt, string columnName)
		{
			// Single quotes are doubled so the words can sit inside the LIKE literals. The column
			// name goes in as it is, so a name with spaces must already be bracketed.
			var auxText = inputText.Trim().Replace("'", "''");
			if (auxText.Contains(' '))
			{
				var result = "";

				// Every word must appear somewhere in the column. For example, "ana silva" on Name
				// gives "Name Like '%ana%' AND Name Like '%silva%'". Two spaces in a row give an
				// empty word, and '%%' matches any non-null value.
				var arrayAuxText = auxText.Split(' ');
				foreach (var sAuxText in arrayAuxText)
				{
					if (result == "")
						result = string.Format("{0} Like '%{1}%'", columnName, sAuxText);
					else
						result += string.Format(" AND {0} Like '%{1}%'", columnName, sAuxText);
				}

				dt.DefaultView.RowFilter = result;
			}
			else
			{
				if (auxText == string.Empty)
					dt.DefaultView.RowFilter = "";
				else
					dt.DefaultView.RowFilter = string.Format("{0} Like '%{1}%'", columnName, auxText);
			}
		}

		/// <summary>
		///     filtra as linhas da tabela por cada palavra do texto, nas colunas indicadas
		/// </summary>
		/// <param name="inputText"></param>
		/// <param name="dt"></param>
		/// <param name="columnNames"></param>
		public static void herculePoirotFilter(string inputText, DataTable dt, List<string> columnNames)
		{
			// Works on a tree-shaped table with Node and ParentNode columns. For each named
			// column, a header row (whose ParentNode equals the column name) gives the Node id of
			// its children, and rows under that header are matched on that column.
			var auxText = inputText.Trim().Replace("'", "''");
			dt.DefaultView.RowFilter = string.Empty;
			if (auxText == string.Empty)
				dt.DefaultView.RowFilter = "";
			else
			{
				var Select = "";
				var InString = " OR ParentNode IN (";
				foreach (var sColumnName in columnNames)
				{
					var CheckRow = string.Empty;
					var ParentNodeId = "";
					// Columns without a header row are skipped, and if none has one the filter
					// ends up empty.
					var ParentRow = dt.Select("ParentNode = '" + sColumnName + "'");
					if (ParentRow.Length == 0)
						continue;
					ParentNodeId = ParentRow[0]["Node"].ToString();
					if (auxText.Contains(' '))
					{
						var iCount = 0;
						var arrayAuxText = auxText.Split(' ');
						foreach (var sAuxText in arrayAuxText)
						{
							if (iCount == 0)
								Select += string.Format("(ParentNode = '{2}' AND {0} Like '%{1}%' AND ", sColumnName, sAuxText,
									ParentNodeId);
							else
								Select += string.Format("{0} Like '%{1}%' AND ", sColumnName, sAuxText, ParentNodeId);
							CheckRow += string.Format("{0} Like '%{1}%' AND ", sColumnName, sAuxText);
							iCount++;
						}
						CheckRow = CheckRow.Remove(CheckRow.Length - 5);
						Select = Select.Remove(Select.Length - 5) + ") OR ";
						// If any row matches all the words, the column name joins the IN list,
						// which keeps that column's header row visible next to its matching
						// children.
						if (dt.Select(CheckRow).Length != 0) InString += "'" + sColumnName + "',";
						CheckRow = string.Empty;
					}
					else
					{
						CheckRow = string.Format("{0} Like '%{1}%'", sColumnName, auxText);
						if (Select == "")
							Select = string.Format("(ParentNode = '{2}' AND {0} Like '%{1}%')", sColumnName, auxText,
								ParentNodeId);
						else
							Select += string.Format(" OR (ParentNode = '{2}' AND {0} Like '%{1}%')", sColumnName, auxText,
								ParentNodeId);
						if (!string.IsNullOrEmpty(CheckRow))
							if (dt.Select(CheckRow).Length != 0) InString += "'" + sColumnName + "',";
					}
				}

				// Drops the IN clause when no column matched at all, so that no empty "IN ()" is
				// emitted.
				if (InString.EndsWith("("))
					InString = "";
				else
					InString = InString.TrimEnd(',') + ")";
				// Removes the trailing "OR " that the multi-word branch leaves after its last
				// clause.
				if (Select.EndsWith("OR "))
					Select = Select.Remove(Select.Length - 3);
				Select += InString;
				// Clipboard.SetText needs an STA thread, so this method must run on the UI thread.
				if (Select != "")
					Clipboard.SetText(Select);
				dt.DefaultView.RowFilter = Select;
			}
		}

		public static string composeQuery(List<CheckedComboBoxEdit> cbList, List<string> colNameList, bool idString)
		{
			// Starts with a condition that always holds, so each restriction can be added with "
			// AND ". idString picks a text or a numeric comparison for ID.
			var Tmp = "(ID <> 0)";
			if (idString)
				Tmp = "(ID <> '')";

			var i = 0;
			// Each combo box is paired by position with colNameList, which must have at least as
			// many entries.
			foreach (var cb in cbList)
			{
				var aux = 0;
				for (var j = 0; j < cb.Properties.Items.Count; j++)
				{
					if (cb.Properties.Items[j].CheckState == CheckState.Checked)
						aux++;
				}

				//nenhum check foi activo, logo não deve haver resultados
				if (aux == 0)
				{
					if (idString)
						return "(ID = '')";
					return "(ID = -1)";
				}

				//só efectua a condição se todos os itens não estiverem check
				if (aux != cb.Properties.Items.Count)
				{
					Tmp += " AND (";
					for (var j = 0; j < cb.Properties.Items.Count; j++)
					{
						if (cb.Properties.Items[j].CheckState == CheckState.Checked)
							Tmp += colNameList[i] + "='" + cb.Properties.Items[j].Value + "' OR ";
					}
					//retira o 'OR ' a seguir ao ultimo check
					Tmp = Tmp.Substring(0, Tmp.LastIndexOf("OR")).Trim();
					Tmp += ")";
				}
				i++;
			}
			return Tmp;
		}

		public static bool isAllBlank(List<TextEdit> fieldList)
		{
			// An empty list counts as all blank.
			foreach (var fl in fieldList)
			{
				if (fl.Text.Trim() != string.Empty)
					return false;
			}
			return true;
		}

		public static string setCase(string input, string sCase)
		{
			// The case names are compared exactly. Any other value, null included, falls back to
			// the same title-casing as "Camel".
			switch (sCase)
			{
				case "Camel":
					return capFirstLetter(input);
				case "lower":
					return input.ToLower();
				case "UPPER":
					return input.ToUpper();
			}
			return capFirstLetter(input);
		}

		public static string capFirstLetter(string input)
		{
			var delimiterChars = new[] {' '};
			// Splitting on single spaces and skipping empty parts removes runs of spaces, so words
			// come back joined by one space.
			var aux = input.Trim().Split(delimiterChars);
			var result = string.Empty;

			for (var i = 0; i < aux.Length; i++)
			{
				if (aux[i].Length > 0)
				{
					// The Portuguese joining words e, da, das, de, des, do and dos stay lower case
					// even as the first word. For example, "JOÃO DA SILVA" becomes "João da
					// Silva".
					if (string.Compare(aux[i].ToLower(), "e") == 0 || string.Compare(aux[i].ToLower(), "da") == 0 ||
					    string.Compare(aux[i].ToLower(), "das") == 0 || string.Compare(aux[i].ToLower(), "de") == 0 ||
					    string.Compare(aux[i].ToLower(), "des") == 0 || string.Compare(aux[i].ToLower(), "do") == 0 ||
					    string.Compare(aux[i].ToLower(), "dos") == 0)
					{
						result = result + aux[i].ToLower() + " ";
					}
					else
					{
						// The first letter is made upper case and the rest lower case, using the
						// current culture.
						result = result + aux[i].Substring(0, 1).ToUpper() + aux[i].Substring(1).ToLower() + " ";
					}
				}
			}
			return result.Trim();
		}

		public static string extractNonChars(string s)
		{
			// Turns the cedilla and Portuguese acute, grave, circumflex and tilde vowels into
			// plain letters. For example, "Conceição" becomes "Conceicao". Other marks such as ñ
			// or ü are left as they are.
			var result = string.Empty;

			//Ç
			result = s.Replace("Ç", "C").Replace("ç", "c");
			//diânticos de cedilhas
			result = result.Replace("Ã", "A").Replace("Õ", "O").Replace("Â", "A")
				.Replace("Ê", "E").Replace("Î", "I").Replace("Ô", "O").Replace("Û", "U");
			result = result.Replace("ã", "a").Replace("õ", "o").Replace("â", "a")
				.Replace("ê", "e").Replace("î", "i").Replace("ô", "o").Replace("û", "u");

			//acentos agudos e graves [A,E,I,O,U]
			result = result.Replace("À", "A").Replace("Á", "A").Replace("à", "a").Replace("á", "a");
			result = result.Replace("È", "E").Replace("É", "E").Replace("è", "e").Replace("é", "e");
			result = result.Replace("Ì", "I").Replace("Í", "I").Replace("ì", "i").Replace("í", "i");
			result = result.Replace("Ò", "O").Replace("Ó", "O").Replace("ò", "o").Replace("ó", "o");
			result = result.Replace("Ù", "U").Replace("Ú", "U").Replace("ù", "u").Replace("ú", "u");

			return result;
		}

		public static int calculateAge(DateTime now, DateTime birthDate)
		{
			// The age is counted up to DateTime.Today.
			now = DateTime.Today;
			var age = now.Year - birthDate.Year;

			// One is taken off until the birthday comes this year. For example, someone born on
			// the 20th of a month and checked on the 19th of that month is one year younger than
			// the year difference. A 29 February birthday counts from 1 March in other years.
			if (now.Month < birthDate.Month || now.Month == birthDate.Month && now.Day < birthDate.Day)
				age--;

			return age;
		}

		public static Color getColor(string color)
		{
			// "r,g,b" text, such as "236,111,134", gives an opaque RGB colour. Text without commas
			// is looked up as a colour name.
			var s = color.Split(',');
			try
			{
				if (s.Length > 1)
				{
					// Only two parts, text that isn't a number, or values outside 0–255 all throw
					// and fall back to SteelBlue. Extra parts after the third are ignored.
					return Color.FromArgb(Convert.ToInt16(s[0]), Convert.ToInt16(s[1]), Convert.ToInt16(s[2]));
				}
				// An unknown name doesn't throw, so it doesn't fall back to SteelBlue.
				return Color.FromName(color);
			}
			catch (Exception)
			{
				return Color.SteelBlue;
			}
		}

		public static Image ApplyHueColor(Image img, double hue)
		{
			// Covers the whole image by passing its full bounds to the overload below.
			var rectangle = new Rectangle(0, 0, img.Width, img.Height);
			return ApplyHueColor(img, hue, rectangle);
		}

		public static Image ApplyHueColor(Image img, double hue, Rectangle rectangle)
		{
			try
			{
				// Works on a copy, so the caller's image is not changed. On any failure the
				// original image comes back.
				var bmp = new Bitmap(img);

				//*** pixeis do tamanho da imagem ***
				for (var x = rectangle.X; x < rectangle.Width; x++)
				{
					for (var y = rectangle.Y; y < rectangle.Height; y++)
					{
						if (bmp.GetPixel(x, y).Name == "0") //black
							continue;
						// Only the hue is replaced; saturation and lightness are kept, so shading
						// survives the tint.
						var hsl = ColorSpaceHelper.RGBtoHSL(bmp.GetPixel(x, y));
						hsl.Hue = hue;
						var rgb = ColorSpaceHelper.HSLtoRGB(hsl);

						// The colour is rebuilt from RGB only, so tinted pixels become fully
						// opaque.
						bmp.SetPixel(x, y, Color.FromArgb(rgb.Red, rgb.Green, rgb.Blue));
					}
				}

				return bmp;
			}
			catch (Exception)
			{
				return img;
			}
		}

		public static string openFileImage()
		{
			// Starts at the root of drive C and offers an all-images filter followed by one filter
			// per format.
			var ofd = new OpenFileDialog
			{
				InitialDirectory = "c:" + Path.DirectorySeparatorChar,
				Filter =
					"Imagens (*.bmp; *.gif; *.jpg; *.jpeg; *.png)|*.bmp; *.gif; *.jpg; *.jpeg; *.png|BMP (*.bmp)|*.bmp|GIF (*.gif)|*.gif|JPG (*.jpg)|*.jpg|JPEG (*.jpeg)|*.jpeg|PNG (*.png)|*.png"
			};

			// Cancelling gives an empty string, not null.
			if (ofd.ShowDialog() == DialogResult.OK)
				return ofd.FileName;
			return string.Empty;
		}

		public static Image getImage(string filePath)
		{
			try
			{
				if (File.Exists(filePath))
				{
					Image img = null;
					// Reads the whole file into memory and builds the image from a MemoryStream.
					// This releases the file at once, while GDI+ can keep reading the stream for
					// as long as the image lives.
					using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
					{
						//simple method for image with transparency support (PNG)
						var imageData = new byte[stream.Length];
						stream.Read(imageData, 0, imageData.Length);
						stream.Close();
						img = Image.FromStream(new MemoryStream(imageData));
						imageData = null;
					}
					return img;
				}
				// A missing file and any read or decode error both give null.
				return null;
			}
			catch (Exception)
			{
				return null;
			}
		}

		public static Image getImageFromByteArray(byte[] data)
		{
			var ms = new MemoryStream(data);
			// The stream isn't disposed because the image needs it. Bytes that aren't an image
			// throw ArgumentException to the caller.
			var retImage = Image.FromStream(ms);
			return retImage;
		}

		public static byte[] getByteArrayFromImage(Image img)
		{
			var ms = new MemoryStream();
			// PNG is lossless and keeps transparency, so getImageFromByteArray gives back the same
			// pixels.
			img.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
			var retBytes = ms.ToArray();
			return retBytes;
		}

		/// <summary>
		/// sLenMax is a number with a unit suffix, such as "500Kb", "10Mb" or "2Gb". The file size
		/// is put in its largest unit and rounded down. A limit in a smaller unit rejects it, a
		/// limit in a larger unit accepts it, and the numbers are compared only when the units
		/// match.
		/// </summary>
		public static bool canAddAttach(string sLenMax, string file, string language)
		{
			var result = true;
			// A missing file throws FileNotFoundException when Length is read. A limit that isn't
			// a number throws FormatException in Convert.ToInt16. Neither is caught.
			var fi = new FileInfo(file);
			var tmp = fi.Length.ToString();
			if (fi.Length >= 1024*1024*1024L)
			{
				tmp = string.Format("{0}Gb", fi.Length >> 30);
				if (sLenMax.EndsWith("Gb"))
				{
					if (fi.Length >> 30 > Convert.ToInt16(sLenMax.Replace("Gb", "")))
						result = false;
				}
				else
					result = false;
			}
			else if (fi.Length >= 1024*1024L)
			{
				// For example, 5,500,000 bytes is 5Mb (bits shifted right by 20), so a "5Mb" limit
				// accepts it, "500Kb" rejects it and "1Gb" accepts it. Rounding down lets files up
				// to just under 6 MiB pass a 5Mb limit.
				tmp = string.Format("{0}Mb", fi.Length >> 20);
				if (sLenMax.EndsWith("Mb"))
				{
					if (fi.Length >> 20 > Convert.ToInt16(sLenMax.Replace("Mb", "")))
						result = false;
				}
				else if (sLenMax.EndsWith("Kb"))
					result = false;
			}
			else if (fi.Length >= 1024L)
			{
				tmp = string.Format("{0}Kb", fi.Length >> 10);
				if (sLenMax.EndsWith("Kb"))
				{
					if (fi.Length >> 10 > Convert.ToInt16(sLenMax.Replace("Kb", "")))
						result = false;
				}
			}

			if (!result)
			{
				// The warning is in Spanish when language is "ES" and in Portuguese for every
				// other value.
				if (language == "ES")
					XtraMessageBox.Show(
						"anexo " + Path.GetFileName(file) + " con el tamaño (" + tmp + ") mayor de lo permitido (" + sLenMax + ")",
						"aviso",
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				else
					XtraMessageBox.Show(
						"anexo " + Path.GetFileName(file) + " com tamanho (" + tmp + ") superior ao permitido (" + sLenMax + ")",
						"aviso",
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			return result;
		}


		/// <summary>
		/// Windows shell call that fills SHFILEINFO for a path. cbFileInfo must be the marshalled
		/// size of the structure.
		/// </summary>
		[DllImport("Shell32.dll")]
		public static extern IntPtr SHGetFileInfo(
			string pszPath,
			uint dwFileAttributes,
			ref SHFILEINFO psfi,
			int cbFileInfo,
			uint uFlags
		);


		public static Image getImageFromExtern(string path, Size s)
		{
			try
			{
				var hSuccess = new IntPtr();
				var shinfo = new SHFILEINFO();
				// Asks only for the icon (the large one, because no size flag is set) of the
				// path's file type or folder.
				hSuccess = SHGetFileInfo(path, 0, ref shinfo, Marshal.SizeOf(shinfo), SHGFI_ICON);

				var ico = Icon.FromHandle(shinfo.hIcon);
				// ToBitmap copies the pixels into a new bitmap, so the result stays valid after
				// the handle is destroyed. The copy is then scaled to fit s with its proportions
				// kept.
				var image = resizeImage(ico.ToBitmap(), s);
				// SHGetFileInfo hands over the icon's handle, which its caller destroys.
				DestroyIcon(shinfo.hIcon);
				return image;
			}
			catch (Exception)
			{
				return null;
			}
		}

		[DllImport("user32.dll")]
		public static extern bool DestroyIcon(IntPtr hIcon);

		/// <summary>
		/// wParam is declared bool, so true and false go through as 1 and 0, which is what
		/// WM_SETREDRAW expects.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, // handle to destination window 
			Int32 wMsg, // message
			bool wParam, // first message parameter
			Int32 lParam // second message parameter
		);

		public static void suspendDrawing(Control parent)
		{
			// Reading Handle creates the window handle if it doesn't exist yet. Until
			// resumeDrawing is called, the control and its children don't repaint.
			SendMessage(parent.Handle, WM_SETREDRAW, false, 0);
		}

		public static void resumeDrawing(Control parent)
		{
			SendMessage(parent.Handle, WM_SETREDRAW, true, 0);
			// Turning redraw back on doesn't repaint what changed while drawing was off, so
			// Refresh forces a full repaint.
			parent.Refresh();
		}

		public static Image resizeImage(Image imgToResize, Size size)
		{
			//*** smallest ratio ***
			var originalWidth = imgToResize.Width;
			var originalHeight = imgToResize.Height;

			//*** figure out the ratio ***
			var ratio = 0.0f;
			var ratioX = 0.0f;
			var ratioY = 0.0f;
			ratioX = size.Width/(float) originalWidth;
			ratioY = size.Height/(float) originalHeight;

			// The smaller ratio makes the result fit inside size with its proportions kept. For
			// example, 200×100 into 16×16 gives ratios 0.08 and 0.16, so the result is 16×8.
			// Smaller images are scaled up the same way.
			if (ratioY < ratioX) ratio = ratioY;
			else ratio = ratioX;

			//*** new width and height ***
			var newWidth = (int) (originalWidth*ratio);
			var newHeight = (int) (originalHeight*ratio);

			//*** create two instances ***
			var resizeBitmap = new Bitmap(newWidth, newHeight);
			var graphic = Graphics.FromImage(resizeBitmap);

			//*** add HighQualityBicubic (at the expensive of CPU) ***
			graphic.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

			//*** add instance and dispose ***
			graphic.DrawImage(imgToResize, 0, 0, newWidth, newHeight);
			// Only the Graphics object is disposed. The returned bitmap belongs to the caller, and
			// the source image isn't changed.
			graphic.Dispose();
			return resizeBitmap;
		}

		public static string stringRandomCase(string s)
		{
			var sb = new StringBuilder();
			// A new time-seeded Random on each call means calls very close together can make the
			// same picks.
			var rnd = new Random();
			// Keeps one randomly chosen character from each pair, so the result is half the
			// length, rounded up. For example, "abcde" could give "ace" or "bde".
			for (var i = 0; i < s.Length; i = i + 2)
			{
				var everyTwo = s[rnd.Next(i, Math.Min(i + 2, s.Length))];
				sb.Append(everyTwo);
			}

			return sb.ToString();
		}

		public static void resolveCurrentAccountSaldo(dbTITANIUM.CurrentAccountDataTable dt, out string saldo, out Color color)
		{
			var TotalValue = 0.00M; //recebimento

			// Row counts are checked before SUM because Compute over no rows returns DBNull, which
			// Convert.ToDecimal can't turn into a number.
			if (dt.Select("DocumentType IN ('Recibo','Recibo Caixa','Nota Crédito','Venda Dinheiro','Venda Dinheiro Manual','Nota Crédito Fornecedor') AND Status = 1").Length != 0)
				TotalValue = Convert.ToDecimal(dt.Compute("SUM(TotalValue)",
					"DocumentType IN ('Recibo','Recibo Caixa','Nota Crédito','Venda Dinheiro','Venda Dinheiro Manual','Nota Crédito Fornecedor') AND Status = 1"));

			var TotalValueOther = 0.00M; //gastar
			if (dt.Select("DocumentType IN ('Factura','Factura Externa','Nota Débito','Factura Fornecedor','Nota Débito Fornecedor') AND Status = 1").Length != 0)
				TotalValueOther = Convert.ToDecimal(dt.Compute("SUM(TotalValue)",
					"DocumentType IN ('Factura','Factura Externa','Nota Débito','Factura Fornecedor','Nota Débito Fornecedor') AND Status = 1"));


			var TotalValueNCBank = 0.00M; //gastar
			if (dt.Select("DocumentType = 'Nota Pagamento' AND Status = 1").Length != 0)
				TotalValueNCBank = Convert.ToDecimal(dt.Compute("SUM(TotalValue)", "DocumentType = 'Nota Pagamento' AND Status = 1")) +
				                    Convert.ToDecimal(dt.Compute("SUM(TotalDiscount)", "DocumentType = 'Nota Pagamento' AND Status = 1"));

			TotalValue += TotalValueNCBank;

			// The balance is credits minus debits, rounded to two places. For example, receipts of
			// 100 plus a payment note of 20 with a discount of 5, against invoices of 150, give
			// −25, shown in red.
			var val = Math.Round(TotalValue - TotalValueOther, 2);
			saldo = val.ToString();
			if (val > 0)
				color = Color.Green;
			else if (val < 0)
				color = Color.Red;
			else
				color = Color.Black;
		}

		/// <summary>
		/// 2020-09-11: adicionado mais um parametro com a fórmula
		/// </summary>
		public static void resolveCurrentAccountSaldo(dbTITANIUM.CurrentAccountDataTable dt, string formula, out string saldo, out Color color)
		{
			// Stays at "---" in black if anything throws, including an error in the formula
			// itself.
			saldo = "---";
			color = Color.Black;
			try
			{
				decimal Total = 0;
				decimal TotalDoc = 0;
				var ListaTipo = new List<string>();
				// Builds the document type names from the enum by turning underscores into spaces.
				// The four credit types are split by payment method as "Type_method" entries.
				foreach (posObjects.accountDocumentType crTypeID in Enum.GetValues(typeof(posObjects.accountDocumentType)))
				{
					switch (crTypeID)
					{
						//credit
						case posObjects.accountDocumentType.Recibo:
						case posObjects.accountDocumentType.Recibo_Caixa:
						case posObjects.accountDocumentType.Venda_Dinheiro:
						case posObjects.accountDocumentType.Caução:
						{
							ListaTipo.Add(crTypeID.ToString().Replace("_", " ") + "_numerário");
							ListaTipo.Add(crTypeID.ToString().Replace("_", " ") + "_multibanco");
							ListaTipo.Add(crTypeID.ToString().Replace("_", " ") + "_cheque");
							ListaTipo.Add(crTypeID.ToString().Replace("_", " ") + "_transferência");
							ListaTipo.Add(crTypeID.ToString().Replace("_", " ") + "_financiamento");
							ListaTipo.Add(crTypeID.ToString().Replace("_", " ") + "_caução");
							break;
						}
						//debit
						default:
							ListaTipo.Add(crTypeID.ToString().Replace("_", " "));
							break;
					}
				}
				// The plain credit names are added after the entries split by payment method. That
				// way tokens such as "RB_NMR" are replaced before the plain "RB" could replace the
				// "RB" inside them.
				ListaTipo.Add("Recibo");
				ListaTipo.Add("Recibo Caixa");
				ListaTipo.Add("Venda Dinheiro");
				ListaTipo.Add("Caução");
				ListaTipo.Add("Nota Pagamento");
				foreach (var str in ListaTipo)
				{
					TotalDoc = 0;
					// An entry with '_' filters on both DocumentType and PaymentType. The sum over
					// no rows is DBNull, whose text is empty, so TryParse leaves TotalDoc at 0.
					if (str.IndexOf("_") > 0)
						decimal.TryParse(dt.Compute("SUM(TotalValue)", "DocumentType = '" + str.Split('_')[0] + "' AND PaymentType = '" + str.Split('_')[1] + "' AND Status = 1").ToString(), out TotalDoc);
					else
						decimal.TryParse(dt.Compute("SUM(TotalValue)", "DocumentType = '" + str + "' AND Status = 1").ToString(), out TotalDoc);

					// Each known entry swaps its abbreviation token in the formula for the sum.
					// Entries with no case leave the formula as it is. For example, "RB+VD-FT"
					// with sums 100, 50 and 120 becomes "100+50-120".
					switch (str)
					{
						case "Factura": formula = formula.Replace("FT", TotalDoc.ToString()); break;
						case "Factura Externa": formula = formula.Replace("FE", TotalDoc.ToString()); break;
						case "Nota Crédito": formula = formula.Replace("NC", TotalDoc.ToString()); break;
						case "Nota Débito": formula = formula.Replace("ND", TotalDoc.ToString()); break;
						case "Factura Fornecedor": formula = formula.Replace("FF", TotalDoc.ToString()); break;

						case "Recibo": formula = formula.Replace("RB", TotalDoc.ToString()); break;
						case "Recibo_numerário": formula = formula.Replace("RB_NMR", TotalDoc.ToString()); break;
						case "Recibo_multibanco": formula = formula.Replace("RB_MB", TotalDoc.ToString()); break;
						case "Recibo_cheque": formula = formula.Replace("RB_CHQ", TotalDoc.ToString()); break;
						case "Recibo_transferência": formula = formula.Replace("RB_TRF", TotalDoc.ToString()); break;
						case "Recibo_financiamento": formula = formula.Replace("RB_FIN", TotalDoc.ToString()); break;
						case "Recibo_caução": formula = formula.Replace("RB_CC", TotalDoc.ToString()); break;

						case "Recibo Caixa": formula = formula.Replace("RC", TotalDoc.ToString()); break;
						case "Recibo Caixa_numerário": formula = formula.Replace("RC_NMR", TotalDoc.ToString()); break;
						case "Recibo Caixa_multibanco": formula = formula.Replace("RC_MB", TotalDoc.ToString()); break;
						case "Recibo Caixa_cheque": formula = formula.Replace("RC_CHQ", TotalDoc.ToString()); break;
						case "Recibo Caixa_transferência": formula = formula.Replace("RC_TRF", TotalDoc.ToString()); break;
						case "Recibo Caixa_financiamento": formula = formula.Replace("RC_FIN", TotalDoc.ToString()); break;
						case "Recibo Caixa_caução": formula = formula.Replace("RC_CC", TotalDoc.ToString()); break;

						case "Venda Dinheiro": formula = formula.Replace("VD", TotalDoc.ToString()); break;
						case "Venda Dinheiro_numerário": formula = formula.Replace("VD_NMR", TotalDoc.ToString()); break;
						case "Venda Dinheiro_multibanco": formula = formula.Replace("VD_MB", TotalDoc.ToString()); break;
						case "Venda Dinheiro_cheque": formula = formula.Replace("VD_CHQ", TotalDoc.ToString()); break;
						case "Venda Dinheiro_transferência": formula = formula.Replace("VD_TRF", TotalDoc.ToString()); break;
						case "Venda Dinheiro_financiamento": formula = formula.Replace("VD_FIN", TotalDoc.ToString()); break;
						case "Venda Dinheiro_caução": formula = formula.Replace("VD_CC", TotalDoc.ToString()); break;

						case "Caução": formula = formula.Replace("CC", TotalDoc.ToString()); break;
						case "Caução_numerário": formula = formula.Replace("CC_NMR", TotalDoc.ToString()); break;
						case "Caução_multibanco": formula = formula.Replace("CC_MB", TotalDoc.ToString()); break;
						case "Caução_cheque": formula = formula.Replace("CC_CHQ", TotalDoc.ToString()); break;
						case "Caução_transferência": formula = formula.Replace("CC_TRF", TotalDoc.ToString()); break;
						case "Caução_financiamento": formula = formula.Replace("CC_FIN", TotalDoc.ToString()); break;
						case "Caução_caução": formula = formula.Replace("CC_CC", TotalDoc.ToString()); break;

						case "Nota Pagamento": formula = formula.Replace("NP", TotalDoc.ToString()); break;
						case "Nota Pagamento_numerário": formula = formula.Replace("NP_NMR", TotalDoc.ToString()); break;
						case "Nota Pagamento_multibanco": formula = formula.Replace("NP_MB", TotalDoc.ToString()); break;
						case "Nota Pagamento_cheque": formula = formula.Replace("NP_CHQ", TotalDoc.ToString()); break;
						case "Nota Pagamento_transferência": formula = formula.Replace("NP_TRF", TotalDoc.ToString()); break;
						case "Nota Pagamento_financiamento": formula = formula.Replace("NP_FIN", TotalDoc.ToString()); break;
						case "Nota Pagamento_caução": formula = formula.Replace("NP_CC", TotalDoc.ToString()); break;
					}
				}
				var Mp = new MathFunctions.MathParser();
				// Spaces are removed before the expression is evaluated. For example, a result of
				// 30 gives saldo "30" in green.
				Total = Mp.Calculate(formula.Replace(" ", ""));//"FE*(-1)+(FC*(-1))"

				saldo = Total.ToString();

				if (Total > 0) color = Color.Green;
				else if (Total < 0) color = Color.Red;
				else color = Color.Black;

			}
			catch (Exception)
			{ }
		}

		/// <summary>
		///     SB COMUM
		/// </summary>
		public static void openProgram(Form mainForm, string programid, object id)
		{
			try
			{
				// "0" and "1" give 54, "2" gives 93, and any other text is parsed as the program
				// number itself.
				var ProgID = 54;
				switch (programid)
				{
						//em manutenção
					case "0":
					case "1":
						ProgID = 54;
						break;
					case "2":
						ProgID = 93;
						break;
					default:
						ProgID = Convert.ToInt32(programid);
						break;
				}
				// The main form is reached by reflection, so it must have a public method named
				// publicSelectProgram. If the method is missing, a non-numeric id is passed, or
				// the method itself throws, the call is silently ignored.
				var m = mainForm.GetType().GetMethod("publicSelectProgram");
				// The argument array is object[] because id is object, so the first parameter
				// receives a boxed int.
				m.Invoke(mainForm, new[] {ProgID, id});
			}
			catch (Exception)
			{
			}

		}

		public static ContextMenuStrip getPrintMenu(posObjects.logInfo logInfo, string reportsName)
		{
			var form = new msTITANIUMprintForm(logInfo, null);
			// Downloads the matching report files first, so the directory scan below can see them.
			form.downloadReports(reportsName + "*.rpt");

			var RptList = new List<string>();
			var menu = new ContextMenuStrip();
			var reportsPath = logInfo.serverPath + Path.DirectorySeparatorChar + "BaseDados" + Path.DirectorySeparatorChar +
			                  "Reports" + Path.DirectorySeparatorChar;
			if (Directory.Exists(reportsPath))
			{
				foreach (var sRpt in Directory.GetFiles(reportsPath, reportsName + "*.rpt"))
				{
					// Turns a file name into a menu text. For example, with reportsName "Fatura",
					// the file "Fatura_A4.rpt" becomes "A4": underscores become spaces and the
					// report name is removed wherever it appears.
					var aux = Path.GetFileNameWithoutExtension(sRpt.Replace("_", " ")).Replace(reportsName, "").Trim();

					if (!RptList.Contains(aux)) RptList.Add(aux);
				}
			}

			//novo método com listas de reports
			RptList.AddRange(XtraReports.GetListaReports(reportsName));
			RptList.AddRange(XtraReportsEspecifico.GetListaReports(reportsName));

			RptList.Distinct().ForEach(report =>
			{
				((ToolStripMenuItem) menu.Items.Add(report)).DropDownItems.AddRange(getPrintAllItems().ToArray());
			});

			return menu;
		}


		/// <summary>
		/// Always the same four sub-menus, in order: preview, print, export, send.
		/// </summary>
		public static List<ToolStripMenuItem> getPrintAllItems()
		{
			var result = new List<ToolStripMenuItem>();
			result.Add(getPrintPreview());
			result.Add(getPrintPrinters());
			result.Add(getPrintExport());
			result.Add(getPrintEmail());


			return result;
		}


		public static ToolStripMenuItem getPrintPreview()
		{
			// The item Name "preview" tells this choice apart from the others. The toolbar icon is
			// scaled down to 16×16.
			var preview = new ToolStripMenuItem("pré-visualizar", resizeImage(imgToolBar.printPreview, new Size(16, 16)), null, "preview");
			return preview;
		}


		public static ToolStripMenuItem getPrintPrinters()
		{
			var printers = new ToolStripMenuItem("imprimir");
			//resize ícon
			for (var i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
				printers.DropDownItems.Add(PrinterSettings.InstalledPrinters[i],
					resizeImage(imgToolBar.printer, new Size(16, 16)));

			return printers;
		}


		public static ToolStripMenuItem getPrintExport()
		{
			// The Names "exp_pdf", "exp_doc" and "exp_xls" tell the export formats apart in the
			// "exportar" sub-menu.
			var pdf = new ToolStripMenuItem("acrobat (pdf)", resizeImage(imgToolBar.pdfFile, new Size(16, 16)), null, "exp_pdf");
			var doc = new ToolStripMenuItem("word (doc)", resizeImage(imgToolBar.docFile, new Size(16, 16)), null, "exp_doc");
			var xls = new ToolStripMenuItem("excel (xls)", resizeImage(imgToolBar.xlsFile, new Size(16, 16)), null, "exp_xls");
			var export = new ToolStripMenuItem("exportar");
			export.DropDownItems.AddRange(new ToolStripItem[] {pdf, doc, xls});

			return export;
		}

		public static ToolStripMenuItem getPrintEmail()
		{
			// The single "email" item sits inside an "enviar" sub-menu.
			var email = new ToolStripMenuItem("email", resizeImage(imgToolBar.mail_send, new Size(16, 16)), null, "email");
			var send = new ToolStripMenuItem("enviar");
			send.DropDownItems.AddRange(new ToolStripItem[] {email});

			return send;
		}


		public static DataTable getReportTemplateMailMerge()
		{
			// Returns a DataTable with columns but no rows. Its column names are the mail-merge
			// field names, grouped by the prefixes Paciente., Codigo., Exame. and Local., and
			// every column holds strings.
			var dt = new DataTable("Tabela");

			dt.Columns.Add("Paciente.1º Contacto");
			dt.Columns.Add("Paciente.Titulo");

			dt.Columns.Add("Paciente.ID");
			dt.Columns.Add("Paciente.Nome"); //name 
			dt.Columns.Add("Paciente.Sexo"); //gender 
			dt.Columns.Add("Paciente.Data Nasc."); //nascimento 
			dt.Columns.Add("Paciente.Idade"); //nascimento 
			dt.Columns.Add("Paciente.NIF"); //nif 
			dt.Columns.Add("Paciente.Profissão"); //work 
			dt.Columns.Add("Paciente.Nº Utente"); //nus 
			dt.Columns.Add("Paciente.Médico"); //doc 
			dt.Columns.Add("Paciente.Centro Saúde"); //center
			dt.Columns.Add("Paciente.Convenção"); //company 
			dt.Columns.Add("Paciente.Nº Beneficiário"); //numConvencao
			dt.Columns.Add("Paciente.Validade"); //convencaoValidade
			dt.Columns.Add("Paciente.Morada"); //address 
			dt.Columns.Add("Paciente.CodPostal"); //zip 
			dt.Columns.Add("Paciente.Localidade"); //location 
			dt.Columns.Add("Paciente.Cidade"); //city 
			dt.Columns.Add("Paciente.Telefone"); //phone 
			dt.Columns.Add("Paciente.Telemóvel"); //mobilephone 
			dt.Columns.Add("Paciente.Fax"); //fax 
			dt.Columns.Add("Paciente.Email"); //email 

			dt.Columns.Add("Paciente.1ConvencaoID");
			dt.Columns.Add("Paciente.1ConvencaoNome");
			dt.Columns.Add("Paciente.1ConvencaoNIF");
			dt.Columns.Add("Paciente.1ConvencaoMorada");
			dt.Columns.Add("Paciente.1ConvencaoCodigoPostal");
			dt.Columns.Add("Paciente.1ConvencaoLocalidade");

			dt.Columns.Add("Codigo.Barras");

			dt.Columns.Add("Exame.Recurso Executante");
			dt.Columns.Add("Exame.Recurso Auxiliar");
			dt.Columns.Add("Exame.Data Dia");
			dt.Columns.Add("Exame.Data Relatório");
			dt.Columns.Add("Exame.Data Exame");
			dt.Columns.Add("Exame.Numero Relato");
			dt.Columns.Add("Exame.Episódio");

			dt.Columns.Add("Local.Morada"); //local_address 
			dt.Columns.Add("Local.CodPostal"); //local_zip 
			dt.Columns.Add("Local.Regiao"); //local_location 
			dt.Columns.Add("Local.Telemóvel"); //local_phone 
			dt.Columns.Add("Local.Telefone"); //local_phone 
			dt.Columns.Add("Local.Fax"); //local_fax 
			dt.Columns.Add("Local.Email"); //local_email 

			return dt;
		}

		public static Image getPicture(posObjects.logInfo LogInfo, posObjects.contactsType type, long patient, string staff)
		{
			//promotor de venda (staff)
			if (type == posObjects.contactsType.promotor_venda)
			{
				var dtStaff = posAccessBD.getStaff(LogInfo, staff);
				if (dtStaff.Rows.Count > 0)
				{
					if (dtStaff[0].IsPhotoNull())
						return null;
					// The image reads its stream for as long as it lives, so the stream is not disposed.
					return Image.FromStream(new MemoryStream(dtStaff[0].Photo));
				}
				return null;
			}
			// Other contacts' photos are files named by document ID plus extension, kept in
			// BaseDados\PatientFiles under the server path.
			var filePatientPath = LogInfo.serverPath + Path.DirectorySeparatorChar + "BaseDados" + Path.DirectorySeparatorChar +
			                      "PatientFiles" + Path.DirectorySeparatorChar;
			var dtDoc = posAccessBD.getDocuments(LogInfo, patient, staff, type);
			if (dtDoc != null)
				if (dtDoc.Rows.Count > 0)
				{
					foreach (var dr in dtDoc)
					{
						// The first document of type Photo is loaded, and a missing file gives
						// null through getImage.
						if (dr.DocumentType == posObjects.documentType.Photo.ToString())
							return getImage(filePatientPath + dr.ID + dr.Ext);
					}
					return null;
				}
				else
					return null;
			return null;
		}


		public static Color alternatingRowsDefaultCellStyle_BackColor()
		{
			// Fixed light blue used for alternating grid rows.
			return Color.FromArgb(235, 241, 253);
		}

		/// <summary>
		///     cor associada ao local
		/// </summary>
		/// <param name="localID"></param>
		/// <returns></returns>
		public static Color getColorLocation(long localID)
		{
			// Location ids 2 to 10 each get a fixed colour. Id 1 and any other id are transparent.
			switch (localID)
			{
				case 1:
					return Color.Transparent;
				case 2:
					return Color.FromArgb(236, 111, 134);
				case 3:
					return Color.FromArgb(255, 221, 117);
				case 4:
					return Color.FromArgb(154, 243, 195);
				case 5:
					return Color.FromArgb(69, 115, 231);
				case 6:
					return Color.FromArgb(106, 236, 244);
				case 7:
					return Color.FromArgb(126, 105, 255);
				case 8:
					return Color.FromArgb(255, 186, 109);
				case 9:
					return Color.FromArgb(178, 240, 104);
				case 10:
					return Color.FromArgb(173, 97, 237);
			}

			return Color.Transparent;
		}


		/// <summary>
		///     dataGridView selected row border
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public static void dataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			var dgv = (DataGridView) sender;

			// Draws only on selected rows, after the row itself has been painted, so the frame
			// sits on top of the cell contents.
			if (dgv.Rows[e.RowIndex].Selected)
				using (var pen = new Pen(Color.SteelBlue))
				{
					var borderWidth = 2;
					pen.Width = borderWidth;
					// The 2-pixel pen is centred on the line, so moving in by half its width and
					// shrinking by its full width keeps the frame inside the row. For example, row
					// bounds (0,40,300,22) give a rectangle of (1,41,298,20).
					var X = e.RowBounds.Left + borderWidth/2;
					var Y = e.RowBounds.Top + borderWidth/2;
					var Width = e.RowBounds.Width - borderWidth;
					var Height = e.RowBounds.Height - borderWidth;
					e.Graphics.DrawRectangle(pen, X, Y, Width, Height);
				}
		}

		/// <summary>
		///     treeList focused row border
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public static void treeList_Paint(object sender, PaintEventArgs e)
		{
			var treeList = (DevExpress.XtraTreeList.TreeList) sender;

			TreeListNode selected;

			selected = treeList.FocusedNode;

			if (selected == null)
				return;

			using (var pen = new Pen(Color.SteelBlue))
			{
				var borderWidth = 2;
				pen.Width = borderWidth;
				// The row info is null when the focused node is scrolled out of view or collapsed
				// away, and then nothing is drawn.
				var rowInfo = treeList.ViewInfo.RowsInfo[selected];

				if (rowInfo == null)
					return;

				var X = rowInfo.Bounds.Left + borderWidth/2;
				var Y = rowInfo.Bounds.Top + borderWidth/2;
				var Width = rowInfo.Bounds.Width - borderWidth;
				var Height = rowInfo.Bounds.Height - borderWidth;

				e.Graphics.DrawRectangle(pen, X, Y, Width, Height);
			}
		}

		public static void getLanguage(long programID, Control uc)
		{
			try
			{
				var dt = new DataTable();
				dt = new DataTable();
				dt.Columns.Add("Program");
				dt.Columns.Add("Control");
				dt.Columns.Add("Name");
				dt.Columns.Add("Text");
				dt.Columns.Add("Tooltip");

				//get all controls
				foreach (Control ctrl in uc.GetOffsprings())
				{
					if ((ctrl is XtraTabControl) || (ctrl is TextBoxMaskBox) || (ctrl is TextEdit) || (ctrl is PictureEdit) ||
					    (ctrl is PictureBox) || (ctrl is PopupContainerControl) || (ctrl is System.Windows.Forms.HScrollBar) ||
					    (ctrl is System.Windows.Forms.VScrollBar) ||
					    (ctrl is DevExpress.XtraEditors.HScrollBar) || (ctrl is DevExpress.XtraEditors.VScrollBar) ||
					    (ctrl is PanelControl) || (ctrl is Panel) || (ctrl is CheckButton))
						continue;
					var dr = dt.NewRow();
					dr["Program"] = programID;
					// Records the control's ToString text. setLanguage later tests it for an
					// ending of "XtraTabPage" or a start of "dataGridView".
					dr["Control"] = ctrl.ToString();
					dr["Name"] = ctrl.Name;
					dr["Text"] = ctrl.Text;
					dr["Tooltip"] = string.Empty;

					//hack tooltips (XtraTabPage)
					if (ctrl is XtraTabPage)
						dr["Tooltip"] = ((XtraTabPage) ctrl).Tooltip;

					//hack columns (headers)
					if (ctrl is DataGridView)
					{
						// A grid gives one row per visible column in place of a row for itself.
						// Control holds the grid's Name, which setLanguage uses to find the grid
						// again.
						foreach (DataGridViewColumn col in ((DataGridView) ctrl).Columns)
						{
							if (!col.Visible)
								continue;
							var dcr = dt.NewRow();
							dcr["Program"] = programID;
							dcr["Control"] = ctrl.Name;
							dcr["Name"] = col.Name;
							dcr["Text"] = col.HeaderText;
							dcr["Tooltip"] = col.ToolTipText;

							dt.Rows.Add(dcr);
						}
					}

					//hack statusStrip
					else if (ctrl is StatusStrip)
					{
						// A status strip gives one row per sub-item, with the strip's Name as its
						// Control value.
						foreach (var toolStrip in ((StatusStrip) ctrl).GetSubItems())
						{
							var dsr = dt.NewRow();
							dsr["Program"] = programID;
							dsr["Control"] = ctrl.Name;
							dsr["Name"] = toolStrip.Name;
							dsr["Text"] = toolStrip.Text;
							dsr["Tooltip"] = toolStrip.ToolTipText;
							dt.Rows.Add(dsr);
						}
					}

					else
						dt.Rows.Add(dr);
				}


				var fbd = new FolderBrowserDialog();
				if (fbd.ShowDialog() == DialogResult.OK)
				{
					var ds = new DataSet();
					ds.Tables.Add(dt.Copy());
					// The file is named Language_{programID}.xml in the chosen folder. Cancelling
					// the dialog writes nothing, and errors are shown in a message box.
					ds.WriteXml(fbd.SelectedPath + Path.DirectorySeparatorChar + "Language_" + programID + ".xml");
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message);
			}
		}

		public static void setLanguage(long programID, Control uc)
		{
			var nameCtrl = string.Empty;
			try
			{
				// Reads BaseDados\language.xml next to the executable. If the file is missing,
				// nothing changes.
				var filePath = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "BaseDados" +
				               Path.DirectorySeparatorChar + "language.xml";
				if (File.Exists(filePath))
				{
					var ds = new DataSet();
					ds.ReadXml(filePath);

					var hasWildCardProgram = false;

					// If any row has Program 0, every text and tooltip applied below is wrapped in
					// angle brackets, such as "<Save>".
					if (ds.Tables[0].Select("Program = '0'").Length > 0)
					{
						hasWildCardProgram = true;
					}


					foreach (DataRow dr in ds.Tables[0].Select("Program='" + programID + "'"))
					{
						// Keeps the name of the row being applied, so the error message can say
						// which control failed.
						nameCtrl = dr["Name"].ToString();
						Control[] ctrl;
						// Grid rows are found by the grid name stored in Control, and their column
						// by Name. All other rows are found by control Name, searching nested
						// controls. The first match wins.
						if (dr["Control"].ToString().StartsWith("dataGridView"))
							ctrl = uc.Controls.Find(dr["Control"].ToString(), true);
						else
							ctrl = uc.Controls.Find(dr["Name"].ToString(), true);

						if (ctrl.Length == 0)
							continue;

						//grid headers
						if (dr["Control"].ToString().StartsWith("dataGridView"))
						{
							// A column name that the grid doesn't contain is skipped without an
							// error.
							if (((DataGridView) ctrl[0]).Columns.Contains(dr["Name"].ToString()))
							{
								if (hasWildCardProgram)
								{
									((DataGridView) ctrl[0]).Columns[dr["Name"].ToString()].HeaderText = "<" + dr["Text"].ToString() + ">";
									((DataGridView) ctrl[0]).Columns[dr["Name"].ToString()].ToolTipText = "<" + dr["ToolTip"].ToString() + ">";
								}
								else
								{
									((DataGridView) ctrl[0]).Columns[dr["Name"].ToString()].HeaderText = dr["Text"].ToString();
									((DataGridView) ctrl[0]).Columns[dr["Name"].ToString()].ToolTipText = dr["ToolTip"].ToString();
								}
							}
						}
						else
						{
							//controls text

							if (hasWildCardProgram)
							{
								ctrl[0].Text = "<" + dr["Text"].ToString() + ">";
							}
							else
								ctrl[0].Text = dr["Text"].ToString();

						}

						//controls tooltip
						if (dr["Control"].ToString().EndsWith("XtraTabPage"))
						{
							if (hasWildCardProgram)
								((XtraTabPage) ctrl[0]).Tooltip = "<" + dr["Tooltip"].ToString() + ">";
							else
								((XtraTabPage) ctrl[0]).Tooltip = dr["Tooltip"].ToString();
						}
					}
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message + "\n[" + nameCtrl + "]");
			}
		}

		public static DialogResult msgBoxDelete()
		{
			// The default button is No, so pressing Enter doesn't confirm the removal.
			return XtraMessageBox.Show("tem a certeza que pretende remover?", "confirmação", MessageBoxButtons.YesNo,
				MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
		}

		public static DialogResult msgBoxClosing(string xFormText)
		{
			// A form title ending in " *" marks unsaved changes. For example, "Paciente *" asks
			// Yes/No/Cancel under the caption "Paciente". A title without the marker returns No
			// without asking.
			if (xFormText.EndsWith(" *"))
				return XtraMessageBox.Show("pretende gravar as alterações efectuadas?", xFormText.Substring(0, xFormText.Length - 2),
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			return DialogResult.No;
		}


		public static void msgBoxError(long number, string message)
		{
			// Error number 207 shows the network warning with the detail text. Every other number
			// shows only the number.
			if (number == 207)
				XtraMessageBox.Show(
					"atenção: " + Environment.NewLine + "problemas de rede, falha na ligação ao servidor" + Environment.NewLine +
					Environment.NewLine + "(" + message + ")", "MelnoliaMed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			else
				XtraMessageBox.Show("erro nº: " + number, "MelnoliaMed", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static void msgBoxErrorNetwork(string message)
		{
			// Same warning text as error 207 in msgBoxError.
			XtraMessageBox.Show(
				"atenção: " + Environment.NewLine + "problemas de rede, falha na ligação ao servidor" + Environment.NewLine +
				Environment.NewLine + "(" + message + ")", "MelnoliaMed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public static void msgBoxConcurrency()
		{
			XtraMessageBox.Show("os dados foram alterados por outro utilizador.", "MelnoliaMed", MessageBoxButtons.OK,
				MessageBoxIcon.Warning);
		}

		public static DialogResult msgBoxHollidayAppointment()
		{
			// Confirmation before booking on a holiday; Yes proceeds.
			return XtraMessageBox.Show("tem a certeza que pretende marcar num feriado?", "confirmação", MessageBoxButtons.YesNo,
				MessageBoxIcon.Warning);
		}

		public static DialogResult msgBoxStaffAppointment(string med)
		{
			// med is put at the start of the availability question.
			return XtraMessageBox.Show(
				med + " não se encontra disponível no horário pretendido,\npretende marcar na mesma?", "confirmação",
				MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
		}

		public static void msgBoxPatientNotSaved()
		{
			XtraMessageBox.Show("o paciente ainda não tem nº de identificação\ngrave primeiro para lhe ser atribuído um.",
				"atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public static void msgBoxInvalidTreatment()
		{
			XtraMessageBox.Show("tratamento inválido", "atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public static DialogResult msgBoxTreatmentDone()
		{
			return XtraMessageBox.Show("tratamento concluído, deseja alterar?", "confirmação", MessageBoxButtons.YesNo,
				MessageBoxIcon.Warning);
		}

		public static void msgBoxNotificationsMax(string notification)
		{
			XtraMessageBox.Show("notificações pendentes por resolver.\n\nnova notificação:\n" + notification, "atenção",
				MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public static void msgBoxNextAvailableDate()
		{
			XtraMessageBox.Show("não foram encontradas datas,\nredefina os critérios de pesquisa", "atenção", MessageBoxButtons.OK,
				MessageBoxIcon.Warning);
		}

		public static void msgBoxNoProgramOpenFile()
		{
			XtraMessageBox.Show("não tem programa para abrir o ficheiro seleccionado.", "MelnoliaMed", MessageBoxButtons.OK,
				MessageBoxIcon.Warning);
		}

		public static void msgBoxNoFile(string file)
		{
			XtraMessageBox.Show("ficheiro não encontrado:" + Environment.NewLine + file, "MelnoliaMed", MessageBoxButtons.OK,
				MessageBoxIcon.Warning);
		}

		/// <summary>
		///     (sendSMS before sendEmail)
		/// </summary>
		/// <returns></returns>
		public static DialogResult msgBoxAppointmentSms()
		{
			// The default button is No, so pressing Enter doesn't send.
			return XtraMessageBox.Show("enviar notificação para aviso de marcação?", "MelnoliaMed", MessageBoxButtons.YesNo,
				MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
		}

		/// <summary>
		///     (sendSMS before sendEmail)
		/// </summary>
		/// <param name="res"></param>
		public static void msgBoxAppointmentSms(int res)
		{
			// 0 means not submitted and lists the possible reasons. Any other value is treated as
			// success.
			if (res == 0)
				XtraMessageBox.Show(
					"notificação não submetida por uma das seguintes razões:"
					+ "\n\n- marcação sem ficha associada"
					+ "\n- marcação sem o estado confirmado" + "\n- ficha do paciente removida", "atenção",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			else
				XtraMessageBox.Show("notificação submetida com sucesso.", "MelnoliaMed", MessageBoxButtons.OK,
					MessageBoxIcon.Information);
		}


		public static IOverlaySplashScreenHandle ShowLoading(Control owner, IOverlaySplashScreenHandle loadingSplashScreen)
		{
			try
			{
				// Closes the previous overlay first, so repeated calls don't stack overlays.
				CloseLoading(loadingSplashScreen);
				// The caller must keep this returned handle, because CloseLoading clears only its
				// own parameter and not the caller's variable.
				return SplashScreenManager.ShowOverlayForm(owner);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public static void CloseLoading(IOverlaySplashScreenHandle loadingSplashScreen)
		{
			try
			{
				if (loadingSplashScreen != null)
				{
					loadingSplashScreen.Close();
					// Only the local parameter becomes null. The caller's reference still points
					// to the closed handle.
					loadingSplashScreen = null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		public static string EnviaEmail(NotificacaoEmail email)
		{
			var mail = new MailMessage();
			try
			{
				mail.Priority = MailPriority.Normal;
				// Without a display name the sender is just the address. With one, the name is
				// encoded as UTF-8.
				if (string.IsNullOrEmpty(email.EmissorNome))
					mail.From = new MailAddress(email.Emissor);
				else
					mail.From = new MailAddress(email.Emissor, email.EmissorNome, Encoding.UTF8);


				// Recipients are separated by ';' and trimmed. An empty entry, such as one left by
				// a trailing ';', throws, and the method then returns that exception's message.
				var destinatarios = email.Receptor.Split(';');
				foreach (var d in destinatarios)
					mail.To.Add(d.Trim());

				if (!string.IsNullOrEmpty(email.ReceptorCC))
				{
					var destinatariosCC = email.ReceptorCC.Split(';');
					foreach (var d in destinatariosCC)
						mail.CC.Add(d.Trim());
				}

				if (!string.IsNullOrEmpty(email.ReceptorBCC))
				{
					var destinatariosBCC = email.ReceptorBCC.Split(';');
					foreach (var d in destinatariosBCC)
						mail.Bcc.Add(d.Trim());
				}

				mail.Subject = email.Assunto;
				mail.SubjectEncoding = Encoding.UTF8;
				mail.IsBodyHtml = email.IsHTML;
				mail.Body = email.Mensagem;
				mail.BodyEncoding = Encoding.UTF8;

				if (email.Anexos != null)
				{
					foreach (var emailAnexo in email.Anexos)
					{
						// Attachments without a name are skipped. Each one is built from its byte
						// array under the given file name.
						if (!string.IsNullOrEmpty(emailAnexo.AnexoNome))
						{
							var ms = new MemoryStream(emailAnexo.Anexo);
							var attachment = new Attachment(ms, emailAnexo.AnexoNome);

							mail.Attachments.Add(attachment);
						}
					}
				}


				var SmtpServer = new SmtpClient();
				SmtpServer.Host = email.SmtpServer;
				SmtpServer.Credentials = new NetworkCredential(email.Username, email.Password);
				// Port is stored as text and parsed here. Text that isn't a number ends up as the
				// returned error message.
				SmtpServer.Port = Convert.ToInt32(email.Port);
				SmtpServer.EnableSsl = email.Ssl;
				SmtpServer.Send(mail);

				// Disposing the message also disposes its attachments and their memory streams.
				mail.Dispose();
				return string.Empty;
			}
			catch (Exception ex)
			{
				mail.Dispose();
				// An empty string means the mail was sent. Any other value is the error text, and
				// the mail is disposed on both paths.
				return ex.Message;
			}
		}
	}
}
