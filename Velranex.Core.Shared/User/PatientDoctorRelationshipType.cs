namespace Velranex.Core.Shared.User
{
    /// <summary>
    /// Kind of a doctor-patient relationship.
    /// </summary>
    public enum PatientDoctorRelationshipType
    {
    }
}
