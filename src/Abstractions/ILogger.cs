/*
 * Declares the logging contract of info, warning, error and exception calls, each with an
 * importance, alongside an importance scale and a bit-flag level mask.
 */
using UnityEngine;

namespace Mosaic.Logs.Runtime.Abstractions
{
    public interface ILogger
    {
        void LogInfo(string message, LogImportance importance = LogImportance.Low);
        void LogInfo(string message, LogImportance importance = LogImportance.Low, params object[] args);
        void LogWarning(string message, LogImportance importance = LogImportance.Low);
        void LogWarning(string message, LogImportance importance = LogImportance.Low, params object[] args);
        void LogError(string message, LogImportance importance = LogImportance.Low);
        void LogError(string message, LogImportance importance = LogImportance.Low, params object[] args);
        void LogException(System.Exception exception, LogImportance importance = LogImportance.Low);
        void LogException(System.Exception exception, Object obj, LogImportance importance = LogImportance.Low);
    }

    /// <summary>
    /// Logger compares these with &gt;=, so declaration order ranks them Low &lt; Medium &lt; High.
    /// </summary>
    public enum LogImportance
    {
        Low,
        Medium,
        High
    }

    /// <summary>
    /// Flags lets kinds combine into one mask, e.g. Warning | Error = 2 | 4 = 6, enabling both.
    /// </summary>
    [System.Flags]
    public enum LogLevel
    {
        None = 0,
        Info = 1 << 0,
        Warning = 1 << 1,
        Error = 1 << 2,
    }
}
