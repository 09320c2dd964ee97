namespace Velranex.Core.Shared.User
{
    /// <summary>
    /// Family relationship of a relative in the family anamnesis.
    /// </summary>
    public enum RelationshipType
    {
    }
}
