/*
 * Payment forms that FakturaConverter assigns, numbered with gaps.
 */
namespace KSeF.Logic.FakturaItems
{
    public enum FormaPlatnosci
    {
        Gotowka=0,
        Karta=10,
        Czek=20,
        Przelew=100,
    }
}
