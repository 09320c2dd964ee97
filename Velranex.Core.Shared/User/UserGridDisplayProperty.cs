namespace Velranex.Core.Shared.User
{
    /// <summary>
    /// User property shown as a column of the user grid.
    /// </summary>
    public enum UserGridDisplayProperty
    {
    }
}
