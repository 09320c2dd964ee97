namespace Velranex.Core.Shared.UI
{
    /// <summary>
    /// Scope that UI settings and user creation packages are stored for.
    /// </summary>
    public enum UIScopeType
    {
    }
}
