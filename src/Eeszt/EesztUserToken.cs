/*
 * Holds an EesztUserId together with the IssuedAt and ValidUntil instants as offset-aware
 * timestamps.
 */
using System;

namespace Velranex.Core.Models.Eeszt
{
    public class EesztUserToken
    {
        public String EesztUserId { get; set; }
        public DateTimeOffset IssuedAt { get; set; }
        public DateTimeOffset ValidUntil { get; set; }
    }
}
