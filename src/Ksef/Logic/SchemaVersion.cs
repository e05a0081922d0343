namespace Ksef.Logic
{
    /// <summary>
    /// Invoice schema: V1 is FA(1), V2 is FA(2).
    /// </summary>
    public enum SchemaVersion
    {
        V1,
        V2
    }
}
