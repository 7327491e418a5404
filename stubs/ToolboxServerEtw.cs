// Stand-in for the maker's server event tracing (RENDALOR.Toolbox.Server.ETW): a plain EventSource.
using System.Diagnostics.Tracing;

namespace RENDALOR.Toolbox.Server.ETW
{
    public static class ToolboxServerEventSource
    {
        /// <summary>
        /// The server's event source.
        /// </summary>
        public static EventSource Log { get; } = new ToolboxEventLogger();
    }

    [EventSource(Name = "RENDALOR-Toolbox-Server")]
    public sealed class ToolboxEventLogger : EventSource
    {
        [Event(1, Level = EventLevel.Warning)]
        public void Warning(string message)
        {
            WriteEvent(1, message);
        }
    }
}
