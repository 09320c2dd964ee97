/*
 * Time-bounded named code entry with a Code and an optional PublishedAt stored as a plain
 * DateTime.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.General;
using System;

namespace Velranex.Core.Models.Bases.Eeszt
{
    public class EesztDosageType : TimeRangeValidatedEntity
    {
        public string Code { get; set; } = string.Empty;
        public DateTime? PublishedAt { get; set; }
    }
}
