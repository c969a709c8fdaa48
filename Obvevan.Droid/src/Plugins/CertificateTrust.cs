/*
 * Replaces the process-wide ServicePointManager callback, so every later .NET TLS connection is
 * judged here. Policy errors reject the connection, hosts outside the pinned domain pass, and
 * pinned hosts need a listed hash of their key.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Model;

namespace Obvevan.Droid.Plugins
{
    /// <summary>
    /// Pins the back end's certificates for the app's .NET HTTP calls: a TLS server of an obvevan.nl
    /// domain must show a public key of Constant.CertificateSHA256PublicKeyList.
    /// </summary>
    public class CertificateTrust
    {
        public void CertificateTrusted()
        {
            ServicePointManager.ServerCertificateValidationCallback = OnValidateCertificate;
        }

        private static bool OnValidateCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // The host comes from the HttpWebRequest sender, else from the certificate's DNS name,
            // else it is an empty string.
            var host = (sender as HttpWebRequest)?.Host ?? (certificate as X509Certificate2)?.GetNameInfo(X509NameType.DnsName, false) ?? "";
            if (sslPolicyErrors != SslPolicyErrors.None)
            {
                return false;
            }
            // TrimStart('*') turns a wildcard such as *.example.com into .example.com, so
            // api.example.com matches regardless of case.
            if (!host.EndsWith(Constant.ProductionEnvironmentDomain.TrimStart('*'), StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            var publicKey = new X509Certificate2(certificate).PublicKey.ExportSubjectPublicKeyInfo();
            var pin = "sha256/" + Convert.ToBase64String(SHA256.HashData(publicKey));
            if (Constant.CertificateSHA256PublicKeyList.Contains(pin))
            {
                return true;
            }

            // Only a pin mismatch records ErrorType; rejections for policy errors leave it
            // unchanged.
            DataModels.Instance.ErrorType = ErrorType.CertificatePublicKeyInValid;
            return false;
        }
    }
}
