/*
 * Generic logging contract: level methods take a message and params args, LogException takes an
 * Exception, and LogHistory takes a HistoryLog record.
 */
using System;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Interfaces
{
    public interface IAppLogger<T>
    {
        void LogException(string message, Exception exception);
        void LogError(string message, params object[] args);
        void LogWarning(string message, params object[] args);
        void LogDebug(string message, params object[] args);
        void LogInformation(string message, params object[] args);
        void LogHistory(HistoryLog historyLog);
    }
}
