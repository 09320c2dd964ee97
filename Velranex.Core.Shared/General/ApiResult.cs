namespace Velranex.Core.Shared.General
{
    /// <summary>
    /// Status of a backend call; BackendResult groups the members into success and error kinds.
    /// </summary>
    public enum ApiResult
    {
        Ok,
        OkProceed,
        Created,
        InformationError,
        AccessError,
        RazorError,
        JsonError,
        HttpError,
        SystemError
    }
}
