/*
 * Records one backend event with its severity level, source and message, plus the involved user's
 * data, on top of the common entity base.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Models.User;
using Velranex.Core.Shared.Logging;

namespace Velranex.Core.Models.Logging
{
    public class BackendEventLogEntry
        : EntityBase
    {
        public LogLevel Level { get; set; }
        public string Source { get; set; }
        public string Message { get; set; }
        public UserBaseData UserData { get; set; }
    }
}
