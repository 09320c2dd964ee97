/*
 * Medical history model: MedicalProfile gathers three nullable enum traits and a nullable
 * FillingRate alongside lists of the record classes declared below. No list has an initializer, so
 * each is null until assigned. The records use nullable dates, so a missing date stays null rather
 * than becoming DateTime.MinValue.
 */
using Velranex.Core.Models.User.Profile.MedicalProfileElements;
using Velranex.Core.Shared.User;
using System;
using System.Collections.Generic;

namespace Velranex.Core.Models.User.Profile
{
    public class MedicalProfile
    {
        /// <summary>
        /// Nullable, so an unset value stays distinct from zero.
        /// </summary>
        public int? FillingRate { get; set; }
        public PhysicalActivity? PhysicalActivity { get; set; }
        public BloodType? BloodType { get; set; }
        public SkinType? SkinType { get; set; }
        /// <summary>
        /// DiseaseDiagnosis is reused for chronic, childhood and previous diseases, so the three
        /// lists share one record shape and differ only by which list holds an entry.
        /// </summary>
        public List<DiseaseDiagnosis> ChronicDisease { get; set; }
        public List<Medicine> LongtermMedication { get; set; }
        public List<DrugSensitivity> DrugSensitivity { get; set; }
        public List<Allergy> Allergy { get; set; }
        public List<Implant> Implant { get; set; }
        public List<Pregnancy> Pregnancy { get; set; }
        public List<DiseaseDiagnosis> ChilhoodDisease { get; set; }
        public List<Vaccination> Vaccination { get; set; }
        public List<DiseaseDiagnosis> PreviousDisease { get; set; }
        public List<Procedure> PreviousProcedure { get; set; }
        public List<FamilyAnamnesis> FamilyAnamnesis { get; set; }
    }

}

namespace Velranex.Core.Models.User.Profile.MedicalProfileElements
{

    public class Allergy
    {
        public string Name { get; set; }
        public DateTime? IdentificationDate { get; set; }
    }
    public class DiseaseDiagnosis
    {
        /// <summary>
        /// Nullable id beside free-text Name and IcdCode, so an entry can be stored with no id set.
        /// </summary>
        public int? DiseaseId { get; set; }
        public string Name { get; set; }
        public string IcdCode { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
    public class DrugSensitivity
    {
        public int? AgentId { get; set; }
        public string Name { get; set; }
        public DateTime? IdentificationDate { get; set; }
    }

    public class FamilyAnamnesis
    {

        /// <summary>
        /// RelationshipType comes from Velranex.Core.Shared.User and is nullable, so an entry may
        /// name a disease without a relationship value.
        /// </summary>
        public RelationshipType? RelationshipType { get; set; }
        public int? DiseaseId { get; set; }
        public string Name { get; set; }
        public string IcdCode { get; set; }
        public string Other { get; set; }
    }

    public class Implant
    {
        public string Name { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
    public class Medicine
    {
        public int? MedicineId { get; set; }
        public string Name { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Dose is free text, not a number, so no unit or range is enforced here.
        /// </summary>
        public string Dose { get; set; }
    }
    public class Pregnancy
    {
        public string Outcome { get; set; }
        public DateTime? Date { get; set; }
    }

    public class Procedure
    {
        public int? ProcedureId { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Result { get; set; }
    }
    public class Vaccination
    {
        public string Name { get; set; }
        public DateTime? Date { get; set; }
    }
}
