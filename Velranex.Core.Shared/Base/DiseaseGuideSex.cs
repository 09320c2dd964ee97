namespace Velranex.Core.Shared.Base
{
    /// <summary>
    /// Sex that a disease guide applies to.
    /// </summary>
    public enum DiseaseGuideSex
    {
    }
}
