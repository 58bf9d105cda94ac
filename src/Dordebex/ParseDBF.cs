using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace Dordebex
{
    /// <summary>
    /// Reads a dBASE (.DBF) table, as the imaging programs keep their patient lists, into a DataTable: one
    /// column per field, in the file's order and under its field names. Character fields lose their trailing
    /// padding, numbers become decimal, dates DateTime and logicals bool (blank ones DBNull); deleted records
    /// are left out. Text is read in the Western European code page of the Windows the programs run on.
    /// </summary>
    public static class ParseDBF
    {
        public static DataTable ReadDBF(string dbfFile)
        {
            DataTable dt = new DataTable(Path.GetFileNameWithoutExtension(dbfFile));
            Encoding enc = Encoding.GetEncoding(1252);

            using (BinaryReader br = new BinaryReader(File.OpenRead(dbfFile)))
            {
                // Header: record count at 4, header and record lengths at 8 and 10; field descriptors of 32
                // bytes follow from 32 until the 0x0D terminator.
                byte[] header = br.ReadBytes(32);
                int records = BitConverter.ToInt32(header, 4);
                int headerLength = BitConverter.ToInt16(header, 8);
                int recordLength = BitConverter.ToInt16(header, 10);

                int fields = (headerLength - 33) / 32;
                char[] types = new char[fields];
                int[] lengths = new int[fields];
                for (int i = 0; i < fields; i++)
                {
                    byte[] field = br.ReadBytes(32);
                    string name = enc.GetString(field, 0, 11).Split('\0')[0];
                    types[i] = (char)field[11];
                    lengths[i] = field[16];
                    Type type = types[i] == 'N' || types[i] == 'F' ? typeof(decimal) : types[i] == 'D' ? typeof(DateTime) : types[i] == 'L' ? typeof(bool) : typeof(string);
                    dt.Columns.Add(name, type);
                }

                br.BaseStream.Seek(headerLength, SeekOrigin.Begin);
                for (int r = 0; r < records; r++)
                {
                    byte[] record = br.ReadBytes(recordLength);
                    if (record.Length < recordLength || record[0] == '*')
                        continue;

                    DataRow row = dt.NewRow();
                    int pos = 1;
                    for (int i = 0; i < fields; i++)
                    {
                        string value = enc.GetString(record, pos, lengths[i]);
                        pos += lengths[i];
                        string text = value.Trim();
                        DateTime date;
                        switch (types[i])
                        {
                            case 'N':
                            case 'F':
                                row[i] = text.Length == 0 ? (object)DBNull.Value : decimal.Parse(text, CultureInfo.InvariantCulture);
                                break;
                            case 'D':
                                row[i] = DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? (object)date : DBNull.Value;
                                break;
                            case 'L':
                                row[i] = text.Length == 0 || text == "?" ? (object)DBNull.Value : "YyTt".IndexOf(text[0]) >= 0;
                                break;
                            default:
                                row[i] = value.TrimEnd('\0', ' ');
                                break;
                        }
                    }
                    dt.Rows.Add(row);
                }
            }

            return dt;
        }
    }
}
