/*
 * Notification contract sending an ImportExportEvent; as an IDisposable, callers can dispose it
 * through using.
 */
using System;
using System.Threading.Tasks;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Events;

namespace TorroRa.Objects.Interfaces
{
    public interface IImportExportNotificationService:IDisposable
    {
        void SendMessage(ImportExportEvent msg);
        Task SendMessageAsync(ImportExportEvent msg);
    }
}
