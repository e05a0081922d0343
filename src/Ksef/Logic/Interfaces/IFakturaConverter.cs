using Ksef.Logic.FakturaItems;

namespace Ksef.Logic.Interfaces
{
    /// <summary>
    /// Converts the invoice XML of one schema version into the Faktura model.
    /// </summary>
    public interface IFakturaConverter
    {
        Faktura GetFaktura(string xml, string nrRef);
    }
}
