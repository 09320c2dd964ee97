/*
 * Flat data class on EntityBase for one medical device subsidization category entry, with text and
 * number codes, type fields, an index and a validity range.
 */
using System;
using Velranex.Core.Models.General.BaseClasses;

namespace Velranex.Core.Models.Bases.Eeszt;

public class EesztMedicalDeviceSubsidizationCategory : EntityBase
{
    public int CategoryId { get; set; }
    /// <summary>
    /// Unlike the other strings here, it has no initializer, so it starts as null.
    /// </summary>
    public string Category { get; set; }
    public string TextCode { get; set; } = string.Empty;
    public string NumberCode { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
    public string? MainType { get; set; }
    public string? SubType { get; set; }
    public int Ndx { get; set; }
    public int? DefValue { get; set; }
    public DateTime ValidFrom { get; set; }
    public DateTime? ValidTo { get; set; }
}
