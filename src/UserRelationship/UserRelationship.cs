using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Models.Interfaces;
using Velranex.Core.Models.User;
using Velranex.Core.Shared.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velranex.Core.Models.UserRelationship
{
    /// <summary>
    /// Describes the relationship between two users.
    /// </summary>
    public class UserRelationship : EntityBase, IPluginableModel
    {
        /// <summary>
        /// Indentifier of superior user.
        /// Can be the requesting user if relationship is asymmetric and describes relationship from subordinate user's side.
        /// </summary>
        public int UpperId { get; set; }
        /// <summary>
        /// Indentifier of subordinate user.
        /// Can be the requesting user if relationship is asymmetirc and describes relationship from superior user's side.
        /// </summary>
        public int LowerId { get; set; }
        /// <summary>
        /// Type of the given relationship (described by the Core.UserRelationshipType model).
        /// </summary>
        public int TypeId { get; set; }
        /// <summary>
        /// Tags of the given relationship.
        /// </summary>
        public List<int> TagIds { get; set; }
        /// <summary>
        /// Detailed data of superior user.
        /// </summary>
        public UserBaseData UpperUser { get; set; }
        /// <summary>
        /// Detailed data of subordinate user.
        /// </summary>
        public UserBaseData LowerUser { get; set; }
        /// <summary>
        /// Detailed data of relationship type.
        /// </summary>
        public UserRelationshipType Type { get; set; }

        #region Plugin
        /// <summary>
        /// One entry per plug-in type; registering the same type again replaces the earlier value.
        /// </summary>
        readonly Dictionary<string, object> pluginData = new Dictionary<string, object>();

        /// <summary>
        /// Returns null when no data was registered for the plug-in type.
        /// </summary>
        public object GetPluginData(string pluginType)
        {
            return pluginData.GetValueOrDefault(pluginType);
        }

        /// <summary>
        /// Returns a copy, so changes made by the caller do not reach this relationship.
        /// </summary>
        public IReadOnlyDictionary<string, object> GetPluginData()
        {
            return pluginData.ToDictionary(x => x.Key, x => x.Value);
        }

        /// <summary>
        /// Adds the entry, or overwrites an existing one for the same plug-in type.
        /// </summary>
        public void RegisterPluginData(string pluginType, object pluginData)
        {
            this.pluginData.AddOrUpdate(pluginType, pluginData);
        }
        #endregion
    }
}
