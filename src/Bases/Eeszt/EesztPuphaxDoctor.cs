using System;
using Velranex.Core.Models.General.BaseClasses;

namespace Velranex.Core.Models.Bases.Eeszt;

/// <summary>
/// Doctor record on EntityBase with stamp number, exam id, EesztId and a validity range.
/// </summary>
public class EesztPuphaxDoctor : EntityBase
{
    public string? StampNumber { get; set; }

    public string? ExamId { get; set; }

    /// <summary>
    /// Starts at DateTime.MinValue, so an unset start is the earliest representable date.
    /// </summary>
    public DateTime ValidFrom { get; set; } = DateTime.MinValue;

    public DateTime? ValidTo { get; set; }

    public int? PublishedToId { get; set; }

    public string? EesztId { get; set; }
}
