using Velranex.Core.Models.General.BaseClasses;

namespace Velranex.Core.Models.User
{
    /// <summary>
    /// Data structure for user roles.
    /// </summary>
    public class UserRole : DescribedEntity
    {
        /// <summary>
        /// Role's identifier.
        /// </summary>
        public string Identifier { get; set; }
    }
}
