/*
 * Standalone class with only an EntryId, unrelated to Base or EntityBase. Instances of it or any
 * subclass are equal when EntryId matches.
 */
namespace Velranex.Core.Models.Bases.Neak
{
    public class NeakBase
    {
        public int EntryId { get; set; }

        public override bool Equals(object? obj)
        {
            if (obj is not NeakBase neakEntity) return false;
            return neakEntity.EntryId == EntryId;
        }

        public override int GetHashCode()
        {
            return EntryId;
        }
    }
}
