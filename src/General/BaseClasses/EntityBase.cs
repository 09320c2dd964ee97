/*
 * Abstract root for identified models, giving each an EntryId, OwnerId and CreatedAt. Its equality
 * requires both the same runtime type and the same EntryId.
 */
using System;
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.General.BaseClasses
{
    public abstract class EntityBase
    {

        public int EntryId { get; set; }
        public int OwnerId { get; set; }
        public DateTime CreatedAt { get; set; }

        public override bool Equals(object? obj)
        {
            if (obj is not EntityBase entityBase) return false;
            // Comparing GetType makes an EesztCountry and an EesztIso that both have EntryId 7
            // unequal.
            return obj.GetType() == GetType() && entityBase.EntryId == EntryId;
        }

        public override int GetHashCode()
        {
            // Hashes the id together with the type, matching Equals so equal objects share a hash.
            return (EntryId, GetType()).GetHashCode();
        }
    }

}
