/*
 * Two invoice directions, Sprzedaz and Zakup, numbered 0 and 1.
 */
namespace KSeF.Logic
{
    public enum TypFakturyKsef
    {
        Sprzedaz=0,
        Zakup=1,
    }
}
