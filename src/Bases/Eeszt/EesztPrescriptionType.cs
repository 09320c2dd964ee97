using System;
using Velranex.Core.Models.General.BaseClasses;

namespace Velranex.Core.Models.Bases.Eeszt;

/// <summary>
/// Prescription type entry: a code plus an optional publish time, on top of
/// TimeRangeValidatedEntity.
/// </summary>
public class EesztPrescriptionType : TimeRangeValidatedEntity
{
    public string Code { get; set; } = string.Empty;
    public DateTimeOffset? PublishedAt { get; set; }
}
