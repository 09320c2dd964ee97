/*
 * Abstract base carrying EntryId, OwnerId and CreatedAt, deriving from Base rather than
 * EntityBase. Equality matches any two EesztBase instances of whatever subtype with equal EntryId,
 * and the hash is EntryId.
 */
using System;

namespace Velranex.Core.Models.Bases.Eeszt

{
    public abstract class EesztBase : Base
    {
        public int EntryId { get; set; }
        public int OwnerId { get; set; }
        public DateTime CreatedAt { get; set; }

        public override bool Equals(object? obj)
        {
            if (obj is not EesztBase entityBase) return false;
            return entityBase.EntryId == EntryId;
        }

        public override int GetHashCode()
        {
            return EntryId;
        }
    }

}
