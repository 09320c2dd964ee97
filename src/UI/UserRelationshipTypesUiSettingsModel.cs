/*
 * Holds the list of UI operations for user relationship types.
 */
using System.Collections.Generic;

using Velranex.Core.Shared.UI;

namespace Velranex.Core.Models.UI
{
    public class UserRelationshipTypesUiSettingsModel
    {
        public List<UiOperation> Operations { get; set; }
    }

}
