using System.Collections.Generic;

namespace Velranex.Core.Shared.General
{
    /// <summary>
    /// A text in several languages, keyed by language code.
    /// </summary>
    public class LocalizedString : Dictionary<string, string>
    {
    }
}
