/*
 * Holds UI settings for one scope and scope id, with the available scopes, role ids and per-module
 * settings keyed by string.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.UI;

using System.Collections.Generic;

namespace Velranex.Core.Models.UI
{
    public class UiSettings
    : EntityBase
    {
        public UIScopeType Scope { get; set; }
        public string ScopeId { get; set; }
        public List<UIScopeType> AvailableScopes { get; set; }
        public List<string> RoleIds { get; set; }
        public Dictionary<string, UiSettingsModel> ModuleSettings { get; set; }
    }
}
