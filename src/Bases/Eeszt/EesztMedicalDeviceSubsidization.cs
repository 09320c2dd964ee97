/*
 * Holds one medical device subsidization record as plain settable properties on top of EntityBase,
 * with codes, a validity range, age and sex limits, and subsidy amounts, and no logic of its own.
 */
using System;
using Velranex.Core.Models.General.BaseClasses;

namespace Velranex.Core.Models.Bases.Eeszt;

public class EesztMedicalDeviceSubsidization : EntityBase
{
    public string Category { get; set; } = string.Empty;
    public string Code { get; set; } = string.Empty;
    public string FinanceId { get; set; } = string.Empty;
    public DateTime ValidFrom { get; set; }
    /// <summary>
    /// Nullable, unlike ValidFrom, so a record can be stored without an end date.
    /// </summary>
    public DateTime? ValidTo { get; set; }
    public string? SubsidizationTechnique { get; set; }
    public bool CanBePrescribedtoPublicHealthcare { get; set; }
    public int? MinimumAge { get; set; }
    public int? MaximumAge { get; set; }
    public string? Sex { get; set; }
    /// <summary>
    /// The percentage is nullable, but the net and gross amounts below are not, so they default to
    /// 0 when unset.
    /// </summary>
    public double? SubsidizationPercentage { get; set; }
    public double NetSubsidization { get; set; }
    public double GrossSubsidization { get; set; }
    public double? ReimbursementFee { get; set; }
    public string? Lifespan { get; set; }
    public string? MaximumAmount { get; set; }
}
