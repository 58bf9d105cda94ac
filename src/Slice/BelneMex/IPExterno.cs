/*
 * Returns the whole body of a GET to the URL in the IPExternoUrl setting, as untrimmed text. Any
 * failure yields a fixed message instead, so callers always get a string and cannot tell the two
 * cases apart by type.
 */
using System;
using System.IO;
using System.Net;

namespace Slice.BelneMex
{
    public class IPExterno
    {
        public static string ObtemIPExterno()
        {
            try
            {
                string URLString = global::Slice.BelneMex.Properties.Settings.Default.IPExternoUrl;
                WebRequest wrGETURL = WebRequest.Create(URLString);
                Stream objStream = wrGETURL.GetResponse().GetResponseStream();

                using (var sr = new StreamReader(objStream))
                {
                    string iPExterno_str = sr.ReadToEnd();
                    return iPExterno_str;
                }
            }
            catch (Exception)
            {
                return "IP Externo: Não foi possivel obter IP Externo!";
            }
        }
    }
}
