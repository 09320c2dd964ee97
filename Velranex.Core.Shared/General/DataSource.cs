namespace Velranex.Core.Shared.General
{
    /// <summary>
    /// Catalogue that a reference entity was taken from.
    /// </summary>
    public enum DataSource
    {
    }
}
