/*
 * User preference record with language, notification settings and three Newtonsoft JSON maps, one
 * per screen size, whose JToken values this type does not constrain.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.User;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Velranex.Core.Models.User.Preferences
{
    public class UserPreferences : EntityBase
    {
        public string PreferredLanguage { get; set; }
        public NotificationSettings NotificationPreferences { get; set; } 
        public Dictionary<string, JToken> SmallScreen { get; set; }
        public Dictionary<string, JToken> MediumScreen { get; set; }
        public Dictionary<string, JToken> LargeScreen { get; set; }
    }
}
