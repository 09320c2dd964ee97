namespace Velranex.Core.Shared.User
{
    /// <summary>
    /// Parameter of a project participant.
    /// </summary>
    public enum ParticipantParameter
    {
    }
}
