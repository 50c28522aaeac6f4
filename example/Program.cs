// Does the host's part: a Unity script would hold these loggers and call them.
using System;
using Mosaic.Logs.Runtime;
using Mosaic.Logs.Runtime.Abstractions;

ILogger info = Logger.Info(LogImportance.Low);
info.LogInfo("Scene loaded");
// Prints "Warning: Player Ada has 12 HP left", since Medium meets the Low threshold.
info.LogWarning("Player {0} has {1} HP left", LogImportance.Medium, "Ada", 12);

ILogger warning = Logger.Warning(LogImportance.Medium);
warning.LogInfo("Not shown: Info is not in the Warning preset");
warning.LogWarning("Not shown: Low is below the Medium threshold");
// High clears the Medium threshold, so this is the one line the Warning logger prints.
warning.LogError("Save failed", LogImportance.High);

ILogger error = Logger.Error(LogImportance.Low);
error.LogException(new InvalidOperationException("No save slot"));
// The context is appended, giving "Exception: ArgumentException: Bad spawn point
// (UnityEngine.Object)".
error.LogException(new ArgumentException("Bad spawn point"), new UnityEngine.Object());

Logger.Empty().LogError("Not shown: the Empty preset logs nothing");
