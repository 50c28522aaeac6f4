/*
 * Exposes a read-only ILogger instance from an implementing type.
 */
namespace Mosaic.Logs.Runtime.Abstractions
{
    public interface IHasLogger
    {
        ILogger Logger { get; }
    }
}
