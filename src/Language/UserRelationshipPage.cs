/*
 * Label models for the user relationship page. They group relationship labels and relationship
 * type labels into two eagerly created component objects whose strings default to their own
 * property names.
 */
using System;

namespace Velranex.Core.Models.Language
{
    public class UserRelationshipPage
    {
        public UserRelationshipComponents RelationshipComp { get; set; } = new UserRelationshipComponents();
        public UserRelationshipTypeComponents RelationshipTypeComp { get; set; } = new UserRelationshipTypeComponents();

    }
    public class UserRelationshipComponents
    {
        public string UserRelationship { get; set; } = "UserRelationship";
        public string Type { get; set; } = "Type";
        public string Relationship { get; set; } = "Relationship";
        public string UpperUser { get; set; } = "UpperUser";
        public string LowerUser { get; set; } = "LowerUser";
        /// <summary>
        /// Identifier appears in both component classes with the same default, so only the
        /// component tells them apart.
        /// </summary>
        public string Identifier { get; set; } = "Identifier";
        public string Participants { get; set; } = "Participants";
    }

    public class UserRelationshipTypeComponents
    {
        public string RelationshipType { get; set; } = "RelationshipType";
        public string RelationshipTypes { get; set; } = "RelationshipTypes";

        public string Name { get; set; } = "Name";

        public string Description { get; set; } = "Description";

        /// <summary>
        /// UpperName and LowerName on the type side sit beside UpperUser and LowerUser on the
        /// relationship side.
        /// </summary>
        public string UpperName { get; set; } = "UpperName";

        public string LowerName { get; set; } = "LowerName";

        public string Identifier { get; set; } = "Identifier";

        public string RelationParticipantsNames { get; set; } = "RelationParticipantsNames";
    }


}
