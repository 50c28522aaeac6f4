// Stand-in for the Unity engine: its console writes one line a call to standard output.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => Write("Log", message);
        public static void LogFormat(string format, params object[] args) => Log(string.Format(format, args));
        public static void LogWarning(object message) => Write("Warning", message);
        public static void LogWarningFormat(string format, params object[] args) => LogWarning(string.Format(format, args));
        public static void LogError(object message) => Write("Error", message);
        public static void LogErrorFormat(string format, params object[] args) => LogError(string.Format(format, args));
        public static void LogException(Exception exception) => Write("Exception", Describe(exception));
        /// <summary>
        /// Unity uses the context only to select that object in the editor; this stub instead
        /// appends its ToString to the line.
        /// </summary>
        public static void LogException(Exception exception, Object context) => Write("Exception", Describe(exception) + " (" + context + ")");

        static string Describe(Exception exception) => exception.GetType().Name + ": " + exception.Message;

        static void Write(string kind, object message) => Console.WriteLine(kind + ": " + message);
    }
}
