namespace Velranex.Core.Shared.User
{
    /// <summary>
    /// Skin type of a person.
    /// </summary>
    public enum SkinType
    {
    }
}
