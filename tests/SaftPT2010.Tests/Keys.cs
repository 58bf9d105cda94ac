/*
 * Shares fixed test dates and one RSA key pair, created once per test run, among the SAF-T tests.
 * Private is handed to the signing code, and Verify checks a SHA-1 signature against the public
 * half only.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace SaftPT2010.Tests
{
    static class Keys
    {
        public static readonly DateTime Day = new DateTime(2026, 3, 2), Entry = new DateTime(2026, 3, 2, 10, 20, 30);
        static readonly RSACryptoServiceProvider Rsa = new RSACryptoServiceProvider(1024);
        public static readonly string Private = Rsa.ToXmlString(true);

        public static void Verify(string signature, string signed, string encoding)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                // Only the public parameters are imported.
                rsa.FromXmlString(Rsa.ToXmlString(false));
                Assert.True(rsa.VerifyData(Encoding.GetEncoding(encoding).GetBytes(signed), new SHA1CryptoServiceProvider(), Convert.FromBase64String(signature)));
            }
        }
    }
}
