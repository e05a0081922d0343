using Ksef.Logic.ApiItems;
using KSeF.Logic;
using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace Ksef.Logic
{
    /// <summary>
    /// Builds the session-opening request and formats the server's errors.
    /// </summary>
    public static class KsefHelper
    {
        /// <summary>
        /// One "code: description" line per entry of the server's exception details.
        /// </summary>
        public static string ExtToString(ResponseException ex)
        {
            return string.Join(Environment.NewLine, ex.Exception.ExceptionDetailList.Select(d => $"{d.ExceptionCode}: {d.ExceptionDescription}"));
        }

        /// <summary>
        /// Base64 of "token|timestamp in Unix milliseconds", RSA PKCS#1 v1.5 encrypted with the
        /// environment's public key: the PEM file named by KSEF_PUBLIC_KEY, else
        /// KsefPublicKey.{type}.pem in the working directory.
        /// </summary>
        public static string CreateEncryptedToken(string token, DateTime timestamp, KsefUrlType type)
        {
            var path = Environment.GetEnvironmentVariable("KSEF_PUBLIC_KEY");
            if (string.IsNullOrEmpty(path))
            {
                path = $"KsefPublicKey.{type}.pem";
            }

            var milliseconds = new DateTimeOffset(DateTime.SpecifyKind(timestamp, DateTimeKind.Utc)).ToUnixTimeMilliseconds();

            using (var rsa = RSA.Create())
            {
                rsa.ImportFromPem(File.ReadAllText(path));
                var encrypted = rsa.Encrypt(Encoding.UTF8.GetBytes($"{token}|{milliseconds}"), RSAEncryptionPadding.Pkcs1);
                return Convert.ToBase64String(encrypted);
            }
        }

        /// <summary>
        /// The InitSessionTokenRequest XML for the FA (2) form, as a stream at position 0.
        /// </summary>
        public static Stream CreateInitSessionTokenRequest(string challenge, string nip, string encryptedToken)
        {
            var xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                + "<ns3:InitSessionTokenRequest xmlns=\"http://ksef.mf.gov.pl/schema/gtw/svc/online/types/2021/10/01/0001\""
                + " xmlns:ns2=\"http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001\""
                + " xmlns:ns3=\"http://ksef.mf.gov.pl/schema/gtw/svc/online/auth/request/2021/10/01/0001\""
                + " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">"
                + "<ns3:Context>"
                + $"<Challenge>{SecurityElement.Escape(challenge)}</Challenge>"
                + $"<Identifier xsi:type=\"ns2:SubjectIdentifierByCompanyType\"><ns2:Identifier>{SecurityElement.Escape(nip)}</ns2:Identifier></Identifier>"
                + "<DocumentType><ns2:Service>KSeF</ns2:Service><ns2:FormCode><ns2:SystemCode>FA (2)</ns2:SystemCode><ns2:SchemaVersion>1-0E</ns2:SchemaVersion>"
                + "<ns2:TargetNamespace>http://crd.gov.pl/wzor/2023/06/29/12648/</ns2:TargetNamespace><ns2:Value>FA</ns2:Value></ns2:FormCode></DocumentType>"
                + $"<Token>{SecurityElement.Escape(encryptedToken)}</Token>"
                + "</ns3:Context></ns3:InitSessionTokenRequest>";

            return new MemoryStream(Encoding.UTF8.GetBytes(xml));
        }
    }
}
