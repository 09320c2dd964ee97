/*
 * Named exercise with a localized intensity label and a float MetValue. Equality and hash use
 * EntryId alone, so two Exercise objects with the same id match even if their other fields differ.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.Bases
{
    public class Exercise : NamedEntity
    {
        public LocalizedString Intensity { get; set; }
        public float MetValue { get; set; }

        public override bool Equals(object? obj)
        {
            if (obj is not Exercise exercise) return false;
            return exercise.EntryId == EntryId;
        }

        public override int GetHashCode()
        {
            return EntryId;
        }
    }
}
