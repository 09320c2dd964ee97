/*
 * Pairs one UserCreationField with a flag marking it required.
 */
using Velranex.Core.Shared.User;

namespace Velranex.Core.Models.User.Registration
{
    public class RegistrationPackageField
    {
        public UserCreationField Name { get; set; }
        public bool Required { get; set; }
    }
}
