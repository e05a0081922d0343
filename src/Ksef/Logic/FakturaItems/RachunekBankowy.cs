namespace Ksef.Logic.FakturaItems
{
    /// <summary>
    /// Bank account; Polski is false for a foreign account number.
    /// </summary>
    public class RachunekBankowy
    {
        public string NumerPelny { get; set; } = string.Empty;

        public string Swift { get; set; } = string.Empty;

        public bool Polski { get; set; }
    }
}
