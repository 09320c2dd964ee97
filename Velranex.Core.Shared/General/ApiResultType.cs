namespace Velranex.Core.Shared.General
{
    /// <summary>
    /// Category of a backend call's outcome, kept beside its ApiResult.
    /// </summary>
    public enum ApiResultType
    {
    }
}
