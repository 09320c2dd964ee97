namespace Velranex.Core.Models.Interfaces
{
    /// <summary>
    /// Implementing this interface is acting as a pluginable model.
    /// </summary>
    public interface IPluginableModel
    {
        /// <summary>
        /// Gets the registered plugin by pluginType.
        /// </summary>
        /// <param name="pluginType">Type of plugin.</param>
        /// <returns>Plugin object.</returns>
        object GetPluginData(string pluginType);

        /// <summary>
        /// Registers the plugin data.
        /// </summary>
        /// <param name="pluginType">Type of plugin.</param>
        /// <param name="pluginData">Plugin data.</param>
        void RegisterPluginData(string pluginType, object pluginData);

        /// <summary>
        /// Gets <c>IReadonlyDictionary</c> containing inner dictionary with all registered plugins.
        /// </summary>
        /// <returns>All of the registered plugins.</returns>
        System.Collections.Generic.IReadOnlyDictionary<string, object> GetPluginData();
    }
}
