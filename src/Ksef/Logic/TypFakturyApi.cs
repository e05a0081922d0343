/*
 * Holds two string constants: SPRZEDAZ is "subject1" and ZAKUP is "subject2".
 */
namespace Ksef.Logic
{
    public class TypFakturyApi
    {
        public const string SPRZEDAZ = "subject1";

        public const string ZAKUP = "subject2";
    }
}
