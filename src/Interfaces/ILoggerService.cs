using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;
using System;
using System.Threading.Tasks;

namespace TorroRa.Objects.Interfaces
{
    /// <summary>
    /// In Info, Error and their Async forms, the optional logType comes before params args. Format
    /// arguments can therefore only follow an explicit LogType, as in Info("Moved {0}",
    /// LogType.Activity, qty). A literal 0 in second place converts implicitly to LogType and fills
    /// logType. InfoAsync("msg", "x") binds to the overload taking a source string, not to args.
    /// Debug has no logType, so its extra arguments go straight to args. The default
    /// LogType.Application is compiled into each calling site.
    /// </summary>
    public interface ILoggerService
    {
        /// <summary>
        /// Used to log Debug messages to the database. 
        /// </summary> 
        /// <param name="message">Message string.</param>
        /// <param name="args">Optional formatting arguments.</param>
        void Debug(string message, params object[] args);


        /// <summary>
        /// Async - Used to log Debug messages to the database.
        /// </summary> 
        /// <param name="message">Message string.</param>
        /// <param name="args">Optional formatting arguments.</param>
        Task DebugAsync(string message, params object[] args);


        /// <summary>
        /// Used to log Information messages to the database.
        /// </summary> 
        /// <param name="message">Message string.</param>
        /// <param name="logType">The type of log to send: Activity (W1), Application (W2), Station (W4)</param>
        /// <param name="args">Optional formatting arguments.</param>
        void Info(string message, LogType logType = LogType.Application, params object[] args); 

        /// <summary>
        /// Async - Used to log Information messages to the database. 
        /// </summary>
        /// <param name="message">Message string.</param>
        /// <param name="logType">The type of log to send: Activity (W1), Application (W2), Station (W4)</param>
        /// <param name="args">Optional formatting arguments.</param>
        Task InfoAsync(string message, LogType logType = LogType.Application, params object[] args);


        /// <summary>
        /// Async - Used to log Information messages to the database. 
        /// </summary>
        /// <param name="message">Message string.</param>
        /// <param name="source">Device Id where this log is coming from.</param>
        /// <param name="logType">The type of log to send: Activity (W1), Application (W2), Station (W4)</param>
        Task InfoAsync(string message, string source, LogType logType = LogType.Application);


        /// <summary>
        /// Used to log Error messages to the database.
        /// </summary> 
        /// <param name="message">Message string.</param>
        /// <param name="logType">The type of log to send: Activity (W1), Application (W2), Station (W4)</param>
        /// <param name="args">Optional formatting arguments.</param>
        void Error(string message, LogType logType = LogType.Application, params object[] args);

        /// <summary>
        /// Async - Used to log Error messages to the database.
        /// </summary>
        /// <param name="message">Message string.</param>
        /// <param name="logType">The type of log to send: Activity (W1), Application (W2), Station (W4)</param>
        /// <param name="args">Optional formatting arguments.</param>
        Task ErrorAsync(string message, LogType logType = LogType.Application, params object[] args);

        /// <summary>
        /// Logs error with full information
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        void ErrorException(string message, Exception exception);

        /// <summary>
        /// Async - Logs error with full information
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        Task ErrorExceptionAsync(string message, Exception exception);

        /// <summary>
        /// Takes a whole HistoryLog model rather than a message string, with no log type or format
        /// arguments.
        /// </summary>
        void LogHistory(HistoryLog historyLog);

        Task LogHistoryAsync(HistoryLog historyLog);
    }
}
