using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Models.Interfaces;
using Velranex.Core.Shared.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace Velranex.Core.Models.UserCreationPackage
{
    /// <summary>
    /// Base for packages that assign tags. SelectedTagIds are the preselected tags, AvailableTagIds
    /// the choices offered, and MandatoryTagIds the tags that cannot be removed. It also carries
    /// plug-in data.
    /// </summary>
    public class TaggedPackageBase : DescribedEntity, IPluginableModel
    {
        /// <summary>
        /// Gets or sets the selected tag ids.
        /// </summary>
        /// <value>
        /// The selected tag ids.
        /// </value>
        /// /// Null: If AvailableTagIds is defined, this property cannot be empty! (returns with a standard error: TaggedPackage_SelectedTagIds_CannotBeEmpty)
        public List<int> SelectedTagIds { get; set; }
        /// <summary>
        /// Gets or sets the available tag ids. Please use the User.UserTag File to get the available UserTag ids.
        /// </summary>
        /// <value>
        /// The an array of available tag ids. One of the list elements has to be in the selectedTagIds list as well!
        /// </value>
        public List<int> AvailableTagIds { get; set; }
        /// <summary>
        /// Gets or sets the mandatory tags that the user can't modify, please use the User.UserTag File to get the mandatory UserTag Ids.
        /// </summary>
        /// <value>
        /// The mandatory tag ids.
        /// </value>
        public List<int> MandatoryTagIds { get; set; }

        /// <summary>
        /// Keyed by plug-in type; a second registration for the same type replaces the first.
        /// </summary>
        readonly Dictionary<string, object> pluginData = new Dictionary<string, object>();

        /// <summary>
        /// Returns null when no data exists for the plug-in type.
        /// </summary>
        public object GetPluginData(string pluginType)
        {
            return pluginData.GetValueOrDefault(pluginType);
        }

        /// <summary>
        /// Returns a copy, so callers cannot alter the package's own plug-in store.
        /// </summary>
        public IReadOnlyDictionary<string, object> GetPluginData()
        {
            return pluginData.ToDictionary(x => x.Key, x => x.Value);
        }

        /// <summary>
        /// Adds the entry, or overwrites the existing value for the plug-in type.
        /// </summary>
        public void RegisterPluginData(string pluginType, object pluginData)
        {
            this.pluginData.AddOrUpdate(pluginType, pluginData);
        }
    }
}
