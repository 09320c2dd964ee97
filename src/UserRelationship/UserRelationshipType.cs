using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.UserRelationship
{
    /// <summary>
    /// Describes the necessary data of user relationship types.
    /// </summary>
    public class UserRelationshipType : NamedEntity
    {
        /// <summary>
        /// Description of relationship type.
        /// </summary>
        public LocalizedString Description { get; set; }
        /// <summary>
        /// Name of the relationship type from the point of view of the subordinate user.
        /// </summary>
        public LocalizedString LowerName { get; set; }
        /// <summary>
        /// Name of the relationship type from the point of view of the superior user.
        /// </summary>
        public LocalizedString UpperName { get; set; }
    }
}
