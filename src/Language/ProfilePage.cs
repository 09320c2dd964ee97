/*
 * Label models for the profile page. ProfilePage groups five section classes, and each section
 * holds string properties whose default value is the property's own name. Several sections reuse
 * the same property names, such as Title and Position, so their defaults are identical strings and
 * only the enclosing section tells them apart.
 */
namespace Velranex.Core.Models.Language
{
    /// <summary>
    /// Groups the label sets of the profile sections; each is created eagerly so it is never null.
    /// </summary>
    public class ProfilePage
    {
        /// <summary>
        /// Public setters still let a caller or deserializer replace a section with null after
        /// construction.
        /// </summary>
        public ProfilePagePersonalProfile PersonalProfile { get; set; } = new ProfilePagePersonalProfile();
        public ProfilePageMedicalProfile MedicalProfile { get; set; } = new ProfilePageMedicalProfile();
        public ProfilePageHealthProfessionalProfile HealthProfessionalProfile { get; set; } = new ProfilePageHealthProfessionalProfile();
        public ProfilePageEesztProfile EesztProfile { get; set; } = new ProfilePageEesztProfile();
        public ProfilePagePartnerProfile PartnerProfile { get; set; } = new ProfilePagePartnerProfile();
    }
    /// <summary>
    /// Personal data section labels, ranging from identity and card numbers to emergency contacts
    /// and the partner system identifier.
    /// </summary>
    public class ProfilePagePersonalProfile
    {
        public string Title { get; set; } = "Title";
        public string Sex { get; set; } = "Sex";
        public string MotherName { get; set; } = "MotherName";
        public string BirthDate { get; set; } = "BirthDate";
        public string BirthPlace { get; set; } = "BirthPlace";
        /// <summary>
        /// Placeholder-prefixed entries pair with a field label, here BirthPlace, and default to
        /// the prefixed name.
        /// </summary>
        public string PlaceholderBirthPlace { get; set; } = "PlaceholderBirthPlace";
        public string Nationality { get; set; } = "Nationality";
        public string PlaceholderNationality { get; set; } = "PlaceholderNationality";
        public string MaritalStatus { get; set; } = "MaritalStatus";
        public string IdCardNumber { get; set; } = "IdCardNumber";
        public string PlaceholderIdCardNumber { get; set; } = "PlaceholderIdCardNumber";
        public string SsnNumber { get; set; } = "SsnNumber";
        public string PlaceholderSsnNumber { get; set; } = "PlaceholderSsnNumber";
        public string EuSsnNumber { get; set; } = "EuSsnNumber";
        /// <summary>
        /// A card number and its validity date are separate labels, as are StudentIdCardNumber and
        /// StudentIdCardValidBy.
        /// </summary>
        public string PublicHealthcareCardNumber { get; set; } = "PublicHealthcareCardNumber";
        public string PublicHealthcareCardValidBy { get; set; } = "PublicHealthcareCardValidBy";
        public string EuDocumentCode { get; set; } = "EuDocumentCode";
        public string StudentIdCardValidBy { get; set; } = "StudentIdCardValidBy";
        public string StudentIdCardNumber { get; set; } = "StudentIdCardNumber";
        /// <summary>
        /// EmergencyContactData labels the block, while the Add and Remove entries that follow
        /// label the two actions on it.
        /// </summary>
        public string EmergencyContactData { get; set; } = "EmergencyContactData";
        public string AddEmergencyContactToProfile { get; set; } = "AddEmergencyContactToProfile";
        public string RemoveEmergencyContactFromProfile { get; set; } = "RemoveEmergencyContactFromProfile";
        public string IdCards { get; set; } = "IdCards";
        public string Contact { get; set; } = "Contact";
        public string PartnerSystemIdentifier { get; set; } = "PartnerSystemIdentifier";
        public string PlaceholderPartnerSystemIdentifier { get; set; } = "PlaceholderPartnerSystemIdentifier";
        public string Actions { get; set; } = "Actions";
    }
    /// <summary>
    /// Medical section labels covering general medical data and a list of history categories.
    /// </summary>
    public class ProfilePageMedicalProfile
    {
        public string Title { get; set; } = "Title";
        public string MedicalData { get; set; } = "MedicalData";
        public string Anamnesis { get; set; } = "Anamnesis";
        public string SkinType { get; set; } = "SkinType";
        public string BloodType { get; set; } = "BloodType";
        public string DailyPhysicalActivity { get; set; } = "DailyPhysicalActivity";
        public string Allergy { get; set; } = "Allergy";
        /// <summary>
        /// The name ChilhoodDisease is kept as written, and its default value spells it the same
        /// way.
        /// </summary>
        public string ChilhoodDisease { get; set; } = "ChilhoodDisease";
        public string ChronicDisease { get; set; } = "ChronicDisease";
        public string DrugSensitivity { get; set; } = "DrugSensitivity";
        public string FamilyAnamnesis { get; set; } = "FamilyAnamnesis";
        public string Implant { get; set; } = "Implant";
        public string LongtermMedication { get; set; } = "LongtermMedication";
        public string Pregnancy { get; set; } = "Pregnancy";
        public string PreviousProcedure { get; set; } = "PreviousProcedure";
        public string PreviousDisease { get; set; } = "PreviousDisease";
        public string Vaccination { get; set; } = "Vaccination";
    }
    /// <summary>
    /// Practising-professional section labels for registration, position, institution, ward and
    /// address data.
    /// </summary>
    public class ProfilePageHealthProfessionalProfile
    {
        public string Title { get; set; } = "Title";
        public string PracticingData { get; set; } = "PracticingData";
        public string RegistrationNumber { get; set; } = "RegistrationNumber";
        public string Position { get; set; } = "Position";
        public string PlaceholderPosition { get; set; } = "PlaceholderPosition";
        public string InstitutionName { get; set; } = "InstitutionName";
        public string PlaceholderInstitutionName { get; set; } = "PlaceholderInstitutionName";
        public string WardName { get; set; } = "WardName";
        public string PlaceholderWardName { get; set; } = "PlaceholderWardName";
        public string AntszCode { get; set; } = "AntszCode";
        public string InstitutionAddress { get; set; } = "InstitutionAddress";
        /// <summary>
        /// Add/Remove pair mirroring the emergency contact actions of the personal section, here
        /// for the Eeszt profile.
        /// </summary>
        public string AddEesztProfileToProfile { get; set; } = "AddEesztProfileToProfile";
        public string RemoveEesztProfileFromProfile { get; set; } = "RemoveEesztProfileFromProfile";
    }
    /// <summary>
    /// Eeszt profile section labels for login data, full name, user id, EnkkId and organisation
    /// units.
    /// </summary>
    public class ProfilePageEesztProfile
    {
        public string Title { get; set; } = "Title";
        public string EesztLoginData { get; set; } = "EesztLoginData";
        public string EesztFullName { get; set; } = "EesztFullName";
        public string EesztUserId { get; set; } = "EesztUserId";
        public string EnkkId { get; set; } = "EnkkId";
        public string OrganizationUnits { get; set; } = "OrganizationUnits";
    }
    /// <summary>
    /// Partner company section labels. Each field except Title, CompanyData and CompanyAddress is
    /// paired with a Placeholder entry.
    /// </summary>
    public class ProfilePagePartnerProfile
    {
        public string Title { get; set; } = "Title";
        public string CompanyData { get; set; } = "CompanyData";
        /// <summary>
        /// Same Position and PlaceholderPosition keys as the health professional section, so the
        /// default strings collide.
        /// </summary>
        public string Position { get; set; } = "Position";
        public string PlaceholderPosition { get; set; } = "PlaceholderPosition";
        public string CompanyName { get; set; } = "CompanyName";
        public string PlaceholderCompanyName { get; set; } = "PlaceholderCompanyName";
        public string DepartmentName { get; set; } = "DepartmentName";
        public string PlaceholderDepartmentName { get; set; } = "PlaceholderDepartmentName";
        public string CompanyAddress { get; set; } = "CompanyAddress";
    }
}
