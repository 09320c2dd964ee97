namespace Velranex.Core.Shared.UI
{
    /// <summary>
    /// Operation that a screen offers.
    /// </summary>
    public enum UiOperation
    {
    }
}
