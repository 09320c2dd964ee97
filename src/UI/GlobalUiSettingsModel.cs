/*
 * Holds global UI defaults for the user properties shown in user search and on user cards.
 */
using Velranex.Core.Shared.User;

using System.Collections.Generic;

namespace Velranex.Core.Models.UI
{
    public class GlobalUiSettingsModel : UiSettingsModel { 
        public List<UserDisplayProperty> DefaultUserSearchProperties { get; set; }
        public List<UserDisplayProperty> DefaultUserCardProperties { get; set; }
    }
    
}
