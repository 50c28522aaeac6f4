using System;
using System.IO;
using Mosaic.Logs.Runtime;
using Mosaic.Logs.Runtime.Abstractions;
using Xunit;

namespace Mosaic.Logs.Tests
{
    // Reads what the stand-in for the Unity console writes to standard output.
    public class LoggerTests
    {
        readonly StringWriter console = new StringWriter();

        public LoggerTests() => Console.SetOut(console);

        /// <summary>
        /// Drops the empty entry after the final newline, so silent tests give an empty array.
        /// </summary>
        string[] Lines() => console.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

        [Fact]
        public void PlainMessagesReachTheConsoleByKind()
        {
            var logger = Logger.Info(LogImportance.Low);
            logger.LogInfo("loaded");
            logger.LogWarning("slow");
            logger.LogError("failed");
            Assert.Equal(new[] { "Log: loaded", "Warning: slow", "Error: failed" }, Lines());
        }

        [Fact]
        public void FormattedMessagesAreFormatted()
        {
            var logger = Logger.Info(LogImportance.Low);
            // Importance sits between the format and its arguments; Low meets the Low threshold,
            // so all three print.
            logger.LogInfo("{0} loaded", LogImportance.Low, "scene");
            logger.LogWarning("{0} ms", LogImportance.Low, 40);
            logger.LogError("{0}/{1}", LogImportance.Low, 1, 2);
            Assert.Equal(new[] { "Log: scene loaded", "Warning: 40 ms", "Error: 1/2" }, Lines());
        }

        [Fact]
        public void ExceptionsAreLoggedWithAndWithoutContext()
        {
            var logger = Logger.Error(LogImportance.Low);
            logger.LogException(new InvalidOperationException("no slot"));
            logger.LogException(new ArgumentException("bad"), new UnityEngine.Object());
            Assert.Equal(new[] { "Exception: InvalidOperationException: no slot", "Exception: ArgumentException: bad (UnityEngine.Object)" }, Lines());
        }

        [Fact]
        public void MissingLevelFlagFiltersEveryCall()
        {
            var logger = Logger.Empty();
            logger.LogInfo("a");
            logger.LogInfo("{0}", LogImportance.High, 1);
            logger.LogWarning("b");
            logger.LogWarning("{0}", LogImportance.High, 2);
            logger.LogError("c");
            logger.LogError("{0}", LogImportance.High, 3);
            logger.LogException(new Exception("d"));
            logger.LogException(new Exception("e"), new UnityEngine.Object());
            Assert.Empty(Lines());
        }

        [Fact]
        public void ImportanceBelowThresholdIsDroppedAndAtItPasses()
        {
            var logger = Logger.Info(LogImportance.Medium);
            // The threshold is inclusive: Low is dropped and Medium passes. The exception with no
            // importance is dropped too, so its default importance is below Medium.
            logger.LogInfo("low", LogImportance.Low);
            logger.LogInfo("medium", LogImportance.Medium);
            logger.LogException(new Exception("low"));
            logger.LogException(new Exception("medium"), LogImportance.Medium);
            Assert.Equal(new[] { "Log: medium", "Exception: Exception: medium" }, Lines());
        }

        [Fact]
        public void PresetsPassOnlyTheirLevels()
        {
            foreach (var logger in new[] { Logger.Warning(LogImportance.Low), Logger.Error(LogImportance.Low) })
            {
                logger.LogInfo("info");
                logger.LogWarning("warning");
                logger.LogError("error");
            }
            // Warning passes warnings and errors but not info; Error passes only errors, hence the
            // two error lines, one per logger in array order.
            Assert.Equal(new[] { "Warning: warning", "Error: error", "Error: error" }, Lines());
        }
    }
}
