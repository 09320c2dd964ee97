/*
 * Column descriptor pairing a localized Name with a TypeName that defaults to empty.
 */
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.General
{
    public class SpreadsheetColumn
    {
        public LocalizedString Name { get; set; }
        public string TypeName { get; set; } = string.Empty;
    }
}
