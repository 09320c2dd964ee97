using System;
using Velranex.Core.Models.General.BaseClasses;

namespace Velranex.Core.Models.Bases.Eeszt;

/// <summary>
/// Prescription category entry with a code and an optional publish time kept as DateTime, without
/// offset.
/// </summary>
public class EesztPrescriptionCategory : TimeRangeValidatedEntity
{
    public string Code { get; set; } = string.Empty;
    public DateTime? PublishedAt { get; set; }
}
