/*
 * Three KSeF environment choices, Produkcja, Demo and Test, numbered 0, 10 and 20.
 */
namespace KSeF.Logic
{
    public enum KsefUrlType
    {
        Produkcja = 0,
        Demo = 10,
        Test = 20
    }
}
