/*
 * Priced, date-bounded finance row for a device code. It derives from EntityBase directly, so it
 * has no Name and declares its own ValidFrom and a nullable ValidTo.
 */
using Velranex.Core.Models.General.BaseClasses;
using System;

namespace Velranex.Core.Models.Bases.Eeszt
{
    public class EesztMedicalDeviceFinance : EntityBase
    {
        public string Code { get; set; } = string.Empty;
        public string ProductCode { get; set; } = string.Empty;
        public DateTime ValidFrom { get; set; }
        public DateTime? ValidTo { get; set; }
        /// <summary>
        /// Prices are doubles, so sums and comparisons carry binary floating-point rounding.
        /// MaximumGrossPrice and VatRate may be null.
        /// </summary>
        public double NetPrice { get; set; }
        public double GrossPrice { get; set; }
        public double? MaximumGrossPrice { get; set; }
        public double? VatRate { get; set; }
        public string? PreferredPriceRangeData { get; set; }


        public string? ActiveIngredientCode { get; set; }
        public int? Beneficiary { get; set; }
        public int? CanBeDispensedForPublicHealth { get; set; }
        public string? FullBenefits { get; set; }
        public int? PublishedToId { get; set; }

    }
}
