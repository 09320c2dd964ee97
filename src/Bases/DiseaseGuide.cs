/*
 * Described guide entry linking an optional ICD code to a DiseaseGuideSex and a BodyPart. Like the
 * other base entities, it overrides equality to match on EntryId only and ignores every other
 * field.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.Base;
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.Bases
{
    public class DiseaseGuide : DescribedEntity
    {
        public string? IcdCode { get; set; }    
        public DiseaseGuideSex Sex { get; set; }
        public BodyPart BodyPart { get; set; }

        public override bool Equals(object? obj)
        {
            if (obj is not DiseaseGuide diseaseGuide) return false;
            return diseaseGuide.EntryId == EntryId;
        }

        public override int GetHashCode()
        {
            return EntryId;
        }
    }
}
