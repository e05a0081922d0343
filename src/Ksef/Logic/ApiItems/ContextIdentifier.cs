namespace Ksef.Logic.ApiItems
{
    public class ContextIdentifierRoot
    {
        public ContextIdentifier ContextIdentifier { get; set; }
    }

    /// <summary>
    /// Who opens the session; Type "onip" means Identifier is a NIP.
    /// </summary>
    public class ContextIdentifier
    {
        public string Type { get; set; }

        public string Identifier { get; set; }
    }
}
