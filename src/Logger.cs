/*
 * Implements ILogger by forwarding to Unity's Debug console only when two checks pass: the message
 * kind's flag must be set in Level, and the call's importance must be at least Importance. Both
 * settings are fixed at construction. Exceptions are checked against the Error flag. The static
 * factories build presets where each level also enables every more severe one.
 */
using Mosaic.Logs.Runtime.Abstractions;
using UnityEngine;
using ILogger = Mosaic.Logs.Runtime.Abstractions.ILogger;
using Object = UnityEngine.Object;

namespace Mosaic.Logs.Runtime
{
    public class Logger : ILogger
    {
        public LogLevel Level { get; }
        public LogImportance Importance { get; }
        
        public Logger(LogLevel level, LogImportance importance)
        {
            Level = level;
            Importance = importance;
        }

        public void LogInfo(string message, LogImportance importance = LogImportance.Low)
        {
            // Example with Level = Warning | Error and Importance = Medium: this info call is
            // dropped whatever its importance, while a High warning passes and a Low warning is
            // dropped.
            if (Level.HasFlag(LogLevel.Info) && importance >= Importance)
                Debug.Log(message);
        }

        /// <summary>
        /// The args fill composite format items in message, such as {0}, via Debug.LogFormat.
        /// </summary>
        public void LogInfo(string message, LogImportance importance = LogImportance.Low, params object[] args)
        {
            if (Level.HasFlag(LogLevel.Info) && importance >= Importance)
                Debug.LogFormat(message, args);
        }

        public void LogWarning(string message, LogImportance importance = LogImportance.Low)
        {
            if (Level.HasFlag(LogLevel.Warning) && importance >= Importance)
                Debug.LogWarning(message);
        }

        public void LogWarning(string message, LogImportance importance = LogImportance.Low, params object[] args)
        {
            if (Level.HasFlag(LogLevel.Warning) && importance >= Importance)
                Debug.LogWarningFormat(message, args);
        }

        public void LogError(string message, LogImportance importance = LogImportance.Low)
        {
            if (Level.HasFlag(LogLevel.Error) && importance >= Importance)
                Debug.LogError(message);
        }

        public void LogError(string message, LogImportance importance = LogImportance.Low, params object[] args)
        {
            if (Level.HasFlag(LogLevel.Error) && importance >= Importance)
                Debug.LogErrorFormat(message, args);
        }

        /// <summary>
        /// Exceptions have no level of their own and share the Error flag.
        /// </summary>
        public void LogException(System.Exception exception, LogImportance importance = LogImportance.Low)
        {
            if (Level.HasFlag(LogLevel.Error) && importance >= Importance)
                Debug.LogException(exception);
        }

        public void LogException(System.Exception exception, Object obj, LogImportance importance = LogImportance.Low)
        {
            if (Level.HasFlag(LogLevel.Error) && importance >= Importance)
                Debug.LogException(exception, obj);
        }

        /// <summary>
        /// LogLevel.None sets no flags, so every HasFlag check fails and nothing is ever printed.
        /// </summary>
        public static ILogger Empty()
        {
            return new Logger(LogLevel.None, LogImportance.Low);
        }

        /// <summary>
        /// Enables Info and the more severe levels; importance still drops calls ranked below it.
        /// </summary>
        public static ILogger Info(LogImportance importance)
        {
            return new Logger(LogLevel.Info | LogLevel.Warning | LogLevel.Error, importance);
        }

        public static ILogger Warning(LogImportance importance)
        {
            return new Logger(LogLevel.Warning | LogLevel.Error, importance);
        }

        public static ILogger Error(LogImportance importance)
        {
            return new Logger(LogLevel.Error, importance);
        }
    }
}
