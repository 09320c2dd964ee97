/*
 * Time-bounded named code entry. Unlike EesztDosageType, its PublishedAt is a DateTimeOffset,
 * which keeps the offset.
 */
using Velranex.Core.Models.General.BaseClasses;
using System;

namespace Velranex.Core.Models.Bases.Eeszt
{
    public class EesztLegalType : TimeRangeValidatedEntity
    {
        public string Code { get; set; } = string.Empty;
        public DateTimeOffset? PublishedAt { get; set; }
    }
}
