namespace Velranex.Core.Shared.Base
{
    /// <summary>
    /// Kind of care a procedure belongs to.
    /// </summary>
    public enum CareType
    {
    }
}
