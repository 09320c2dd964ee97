/*
 * Time-bounded named device record combining identifiers, packaging, flag-like fields, supplier
 * ids and publication timestamps, and keeping EntityBase's type-plus-EntryId equality. Most
 * flag-like fields are nullable ints rather than bools, so null, zero and other values stay
 * distinguishable. CustomMade is a plain bool that defaults to false.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.General;
using System;

namespace Velranex.Core.Models.Bases.Eeszt
{
    public class EesztMedicalDevice : TimeRangeValidatedEntity
    {
        /// <summary>
        /// Code and Ttt start as empty strings, never null, unlike the other text fields here.
        /// </summary>
        public string Code { get; set; } = string.Empty;
        public string Ttt { get; set; } = string.Empty;
        public int? ParentId { get; set; }
        public string? TypeCategory { get; set; }
        public string? EanCode { get; set; }
        public string? PackagingName { get; set; }
        public string? IsoCode { get; set; }
        public int? Substitutable { get; set; }
        public int? QuantityPerPortion { get; set; }
        public string? PortionUnit { get; set; }
        public int? Unique { get; set; }
        public int? Side { get; set; }
        public int? ExtraWarranty { get; set; }
        public string? AvailabilityType { get; set; }
        public int? PackageIdentifierRequired { get; set; }
        public int? ManufacturerId { get; set; }
        public int? DistributorId { get; set; }
        public int? OnMarket { get; set; }
        public int? PublishedToId { get; set; }
        public DateTimeOffset? PublishedAt { get; set; }
        public DateTimeOffset? EntryCreatedAt { get; set; }
        public DateTimeOffset? EntryDeletedAt { get; set; }
        public string? OperationalCode { get; set; }
        public bool CustomMade { get; set; }
    }
}
