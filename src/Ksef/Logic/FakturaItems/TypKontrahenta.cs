/*
 * Two contractor kinds, OsobaFizyczna and Firma, numbered 0 and 10.
 */
namespace KSeF.Logic.FakturaItems
{
    public enum TypKontrahenta
    {
        OsobaFizyczna = 0,
        Firma = 10
    }
}
