/*
 * Contact details where Email defaults to empty, never null, while Address and Phone are optional.
 */
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.General
{
    public class PersonalContact
    {
        public string Email { get; set; } = string.Empty;
        public Address? Address { get; set; }
        public string? Phone { get; set; }
    }
}
