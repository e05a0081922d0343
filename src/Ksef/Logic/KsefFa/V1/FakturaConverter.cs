using Ksef.Logic.FakturaItems;
using Ksef.Logic.Interfaces;

namespace Ksef.Logic.KsefFa.V1
{
    /// <summary>
    /// FA(1) converter for ToolsKsef.GetFaktura. The mapping is the static Ksef.Logic.FakturaConverter.
    /// </summary>
    public class FakturaConverter : IFakturaConverter
    {
        public Faktura GetFaktura(string response, string nrRef)
        {
            Faktura faktura = Logic.FakturaConverter.GetFaktura(response);

            faktura.NrReferencyjnyKsef = nrRef;
            faktura.KsefXml = response.ToByteArray();
            faktura.KsefRefId = nrRef;

            return faktura;
        }
    }
}
