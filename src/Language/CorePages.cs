namespace Velranex.Core.Models.Language
{
    /// <summary>
    /// Label sets of the core pages; each is created eagerly so it is never null.
    /// </summary>
    public class CorePages
    {
        public ProfilePage Profile { get; set; } = new ProfilePage();
        public UserRelationshipPage UserRelationship { get; set; } = new UserRelationshipPage();
    }
}
