/*
 * Lists the user properties for the user selector to display.
 */
using System.Collections.Generic;

using Velranex.Core.Shared.User;

namespace Velranex.Core.Models.UI
{
    public class UserSelectorUiSettingsModel
    {
        public List<UserDisplayProperty> Properties { get; set; }
    }
}
