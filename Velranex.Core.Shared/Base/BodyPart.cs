namespace Velranex.Core.Shared.Base
{
    /// <summary>
    /// Part of the body that a disease guide concerns.
    /// </summary>
    public enum BodyPart
    {
    }
}
