/*
 * Builds an enveloped XML-DSig signature over a whole XML string, and lets the user pick a
 * certificate from the current user's personal store. SignData only forwards to
 * SignXmlFileWithCertificate, which loads the text, signs the entire document with RSA-SHA1 and
 * embeds the signing and root certificates in KeyInfo. Both ReturnCertificateWindows overloads
 * filter the store by thumbprint and then show a Windows selection dialog, returning the chosen
 * certificate or null.
 */
using System;
using System.Windows;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;


namespace Dordebex
{
    public static class PEMXML
    {
		 /// <param name="xml">XML string to sign</param>
		 /// <param name="certRoot">Root Certificate of the client certificate</param>
		 /// <param name="certSignature">Client certificate</param>
		public static SignedXml SignXmlFileWithCertificate(string xml, X509Certificate2 certRoot, X509Certificate2 certSignature)
        {            
            // Only xml is checked for null; certSignature must be non-null and have a private key,
            // or signing fails at the key assignment or at ComputeSignature.
            if (xml == null) throw new ArgumentNullException("xml");

            XmlDocument doc = new XmlDocument();
            // Whitespace-only text nodes are dropped on load, so the digest covers the compact
            // form and a verifier must load the document the same way.
            doc.PreserveWhitespace = false;
            doc.LoadXml(xml);
            SignedXml signedXml = new SignedXml(doc);
            signedXml.SigningKey = certSignature.PrivateKey;

            // SignedInfo is canonicalized with comments kept, while the referenced content uses
            // plain C14N, which drops comments.
            signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NWithCommentsTransformUrl;
            signedXml.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;

            Reference reference = new Reference();
            reference.Uri = "";
            XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
            XmlDsigC14NTransform canon = new XmlDsigC14NTransform();

            // The empty Uri references the whole document, so the enveloped transform must run
            // first: it removes the Signature element from the digest input, because that element
            // is appended inside the signed document.
            reference.AddTransform(env);
            reference.AddTransform(canon);

            signedXml.AddReference(reference);

            KeyInfoX509Data signatureKeyInfoX509Data = new KeyInfoX509Data();
            signatureKeyInfoX509Data.AddCertificate(certSignature);
            // Both certificates go into one X509Data clause, signing certificate first, so a
            // verifier can find the key and its root in the signature itself.
            signatureKeyInfoX509Data.AddCertificate(certRoot);
           
            KeyInfo keyInfo = new KeyInfo();
            keyInfo.AddClause(signatureKeyInfoX509Data);

            signedXml.KeyInfo = keyInfo;

            signedXml.ComputeSignature();

            XmlElement xmlDigitalSignature = signedXml.GetXml();
            
            doc.DocumentElement.AppendChild(doc.ImportNode(xmlDigitalSignature, true));
            
            // Canonicalization leaves out the XML declaration, so removing it after signing does
            // not change the digest.
            if (doc.FirstChild is XmlDeclaration)
            {
                doc.RemoveChild(doc.FirstChild);
            }
            // Callers receive the SignedXml object rather than doc; its GetXml rebuilds the
            // Signature element.
            return signedXml;
        }

        public static SignedXml SignData(string xml, X509Certificate2 certRoot, X509Certificate2 certSignature)
        {
           SignedXml signedXml1 =  SignXmlFileWithCertificate(xml, certRoot, certSignature);
           return signedXml1;
        }


        public static X509Certificate2 ReturnCertificateWindows(string Thumbprint, bool isAuthentication)
        {
            #region OBTENÇÃO DO CERTIFICADO DE WINDOWS
            X509Certificate2 certificateToReturn = null;
            X509Certificate2 certificate = new X509Certificate2();
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            // isAuthentication only changes the open flags: OpenExistingOnly refuses to create a
            // missing store, while ReadOnly simply opens it for reading.
            if (isAuthentication)
                store.Open(OpenFlags.OpenExistingOnly);
            else
                store.Open(OpenFlags.ReadOnly);

            X509Certificate2Collection certificates = store.Certificates;
            X509Certificate2Collection certificatesFilter = certificates.Find(X509FindType.FindByThumbprint, Thumbprint, false);
            // The dialog is shown even for a single match and blocks until it is closed;
            // cancelling or having no match gives an empty collection, which becomes null below.
            X509Certificate2Collection certificateCollection = X509Certificate2UI.SelectFromCollection(certificatesFilter, "Certificados digitais disponíveis", "Selecione o certificado digital", X509SelectionFlag.SingleSelection);


            if (certificateCollection.Count == 0)
                certificateToReturn = null;
            else
                certificateToReturn = certificateCollection[0];

            return certificateToReturn;
            #endregion
        }

        /// <summary>
        /// Same lookup as the two-argument overload with isAuthentication true: the store is always
        /// opened with OpenExistingOnly.
        /// </summary>
        public static X509Certificate2 ReturnCertificateWindows(string Thumbprint)
        {
            #region OBTENÇÃO DO CERTIFICADO DE WINDOWS
            X509Certificate2 certificateToReturn = null;
            X509Certificate2 certificate = new X509Certificate2();
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);

            store.Open(OpenFlags.OpenExistingOnly);

            X509Certificate2Collection certificates = store.Certificates;
            X509Certificate2Collection certificatesFilter = certificates.Find(X509FindType.FindByThumbprint, Thumbprint, false);
            X509Certificate2Collection certificateCollection = X509Certificate2UI.SelectFromCollection(certificatesFilter, "Certificados digitais disponíveis", "Selecione o certificado digital", X509SelectionFlag.SingleSelection);


            if (certificateCollection.Count == 0)
                certificateToReturn = null;
            else
                certificateToReturn = certificateCollection[0];

            return certificateToReturn;
            #endregion
        }

    }

}
