namespace Velranex.Core.Shared.General
{
    /// <summary>
    /// Key of an extra parameter that a backend result carries.
    /// </summary>
    public enum ApiResultParameter
    {
    }
}
