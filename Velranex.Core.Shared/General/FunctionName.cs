namespace Velranex.Core.Shared.General
{
    /// <summary>
    /// Function of a module that the user can switch on or off.
    /// </summary>
    public enum FunctionName
    {
    }
}
