/*
 * Names the four sample invoices by KSeF number and reads each one as text from the invoices
 * folder beside the test binaries, as <number>.xml.
 */
using System;
using System.IO;

namespace Ksef.Logic.Tests
{
    /// <summary>
    /// The stand-in server's sample invoices, copied next to the tests.
    /// </summary>
    internal static class Samples
    {
        public const string VatSale = "1111111111-20240115-0A1B2C3D4E5F-01";
        public const string GrossCorrection = "2222222222-20240220-1B2C3D4E5F60-02";
        public const string Advance = "1111111111-20240305-2C3D4E5F6071-03";
        public const string Fa1 = "1111111111-20230610-3D4E5F607182-04";

        public static string Folder => Path.Combine(AppContext.BaseDirectory, "invoices");

        public static string Xml(string ksefNumber) => File.ReadAllText(Path.Combine(Folder, ksefNumber + ".xml"));
    }
}
