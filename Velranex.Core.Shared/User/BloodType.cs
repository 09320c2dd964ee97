namespace Velranex.Core.Shared.User
{
    /// <summary>
    /// Blood type of a person.
    /// </summary>
    public enum BloodType
    {
    }
}
