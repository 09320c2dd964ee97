namespace Velranex.Core.Shared.User
{
    /// <summary>
    /// Level of daily physical activity.
    /// </summary>
    public enum PhysicalActivity
    {
    }
}
