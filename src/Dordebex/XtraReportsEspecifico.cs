/*
 * Static helpers that look up a report by name and list report names by prefix.
 */
using DevExpress.XtraReports.UI;
using System.Collections.Generic;

namespace Dordebex
{
    public static class XtraReportsEspecifico
    {
        public static XtraReport GetEspecifico(string report)
        {
            // Returns null for every name, so callers must handle a missing report.
            return null;
        }

        public static List<string> GetListaReports(string preffix)
        {
            // A new empty list is returned each call; the prefix is not read.
            List<string> ret = new List<string>();

            return ret;
        }

    }
}
