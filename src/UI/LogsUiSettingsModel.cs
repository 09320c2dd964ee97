/*
 * Lists the user properties to display in the logs settings.
 */
using Velranex.Core.Shared.User;

using System.Collections.Generic;

namespace Velranex.Core.Models.UI
{
    public class LogsUiSettingsModel
    {
        public List<UserDisplayProperty> UserProperties { get; set; }
    }
}
