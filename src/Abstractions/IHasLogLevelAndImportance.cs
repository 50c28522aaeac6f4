/*
 * Exposes a LogLevel mask and LogImportance threshold as read-only properties.
 */
namespace Mosaic.Logs.Runtime.Abstractions
{
    public interface IHasLogLevelAndImportance
    {
        LogLevel LogLevel { get; }
        LogImportance LogImportance { get; }
    }
}
