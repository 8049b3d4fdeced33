/*
 * Declares pack-slip generation for a batch or an order, plus a print-job store. The store can be
 * queried by device, queue, reference number or date, and jobs can be inserted, marked and
 * removed. Every operation has a synchronous and a Task-returning form. Queries return PrintJob or
 * ImportPrinter lists, while each write returns an ImportResponse.
 */
using TorroRa.Objects.ImportModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorroRa.Objects.Interfaces
{
    public interface IPrintingService
    {

        string GenerateBatchPackSlips(string batch);

        /// <summary>
        /// Generate batch pack slips by new word report engine
        /// </summary>
        /// <param name="batch"></param>
        Task<string> GenerateBatchPackSlipsAsync(string batch);


        /// <summary>
        /// Generate batch order pack slips by new word report engine
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        string GenerateOrderPackSlip(string orderId);

        /// <summary>
        /// Async - Generate batch order pack slips by new word report engine
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        Task<string> GenerateOrderPackSlipAsync(string orderId);


        #region GET INFORMATION
        /// <summary>
        /// Printers come back as ImportPrinter import models, not database entities.
        /// </summary>
        List<ImportPrinter> GetPrinters();

        Task<List<ImportPrinter>> GetPrintersAsync();

        /// <summary>
        /// Narrows the printer list to those tied to the given device.
        /// </summary>
        List<ImportPrinter> GetPrintersByDevice(string device);

        Task<List<ImportPrinter>> GetPrintersByDeviceAsync(string device);

        PrintJob GetPrintJob(int id);

        Task<PrintJob> GetPrintJobAsync(int id);

        List<PrintJob> GetPrintMessages();

        Task<List<PrintJob>> GetPrintMessagesAsync();

        List<PrintJob> GetPrintMessagesByDate(DateTime date);

        Task<List<PrintJob>> GetPrintMessagesByDateAsync(DateTime date);

        List<PrintJob> GetPrintMessagesByDeviceAndReference(string device, string referenceNumber);

        Task<List<PrintJob>> GetPrintMessagesByDeviceAndReferenceAsync(string device, string referenceNumber);

        /// <summary>
        /// Adds a bool all to the device and reference filter above; the implementation decides
        /// what it widens or narrows.
        /// </summary>
        List<PrintJob> GetPrintMessagesByDeviceAndReferenceNumber(string device, string referenceNumber, bool all);

        Task<List<PrintJob>> GetPrintMessagesByDeviceAndReferenceNumberAsync(string device, string referenceNumber, bool all);

        /// <summary>
        /// This pair and the Printer2 pair repeat the device-and-reference lookup under separate
        /// names, one per printer suffix.
        /// </summary>
        List<PrintJob> GetPrintMessagesByDeviceAndReferencePrinter1(string device, string referenceNumber);

        Task<List<PrintJob>> GetPrintMessagesByDeviceAndReferencePrinter1Async(string device, string referenceNumber);

        List<PrintJob> GetPrintMessagesByDeviceAndReferencePrinter2(string device, string referenceNumber);

        Task<List<PrintJob>> GetPrintMessagesByDeviceAndReferencePrinter2Async(string device, string referenceNumber);

        List<PrintJob> GetPrintMessagesByPrintQueue(string queue);

        Task<List<PrintJob>> GetPrintMessagesByPrintQueueAsync(string queue);

        List<PrintJob> GetPrintMessagesByReferenceNumber(string refNumber);

        Task<List<PrintJob>> GetPrintMessagesByReferenceNumberAsync(string refNumber);

        /// <summary>
        /// Resolves a device to a single print station, returned as a string.
        /// </summary>
        string GetPrintStationByDevice(string device);

        Task<string> GetPrintStationByDeviceAsync(string device);
        #endregion

        #region INSERT/UPDATE
        /// <summary>
        /// Takes the job together with the device it is printed for, unlike InsertPrintJob, which
        /// takes the job alone.
        /// </summary>
        ImportResponse InsertAndPrint(PrintJob job, string device);

        Task<ImportResponse> InsertAndPrintAsync(PrintJob job, string device);

        /// <summary>
        /// Bulk forms take lists, so several jobs are handled in one call with one ImportResponse
        /// for all of them.
        /// </summary>
        ImportResponse InsertMultiplePrintJobs(List<PrintJob> jobs);

        Task<ImportResponse> InsertMultiplePrintJobsAsync(List<PrintJob> jobs);

        ImportResponse InsertPrintJob(PrintJob message);

        Task<ImportResponse> InsertPrintJobAsync(PrintJob message);

        ImportResponse MarkMultiplePrintJobsPrinted(List<int> ids);

        Task<ImportResponse> MarkMultiplePrintJobsPrintedAsync(List<int> ids);

        /// <summary>
        /// Status changes are keyed by job id: errored, queued for reprint, or printed. The list
        /// form above marks many ids as printed.
        /// </summary>
        ImportResponse MarkPrintJobErrored(int id);

        Task<ImportResponse> MarkPrintJobErroredAsync(int id);

        ImportResponse MarkPrintJobForReprint(int id);

        Task<ImportResponse> MarkPrintJobForReprintAsync(int id);

        ImportResponse MarkPrintJobPrinted(int id);

        Task<ImportResponse> MarkPrintJobPrintedAsync(int id);

        /// <summary>
        /// Prints by reference number; the overload below also names the device.
        /// </summary>
        ImportResponse PrintMessage(string referenceNumber);

        Task<ImportResponse> PrintMessageAsync(string referenceNumber);

        ImportResponse PrintMessage(string referenceNumber, string device);

        Task<ImportResponse> PrintMessageAsync(string referenceNumber, string device);

        ImportResponse RemovePrintJob(List<int> ids);

        Task<ImportResponse> RemovePrintJobAsync(List<int> ids);

        /// <summary>
        /// Removes jobs by reference number instead of by id.
        /// </summary>
        ImportResponse RemovePrintJobByReferenceNumbers(List<string> referenceNumbers);

        Task<ImportResponse> RemovePrintJobByReferenceNumbersAsync(List<string> referenceNumbers);

        /// <summary>
        /// Writes back a whole PrintJob object rather than a single field.
        /// </summary>
        ImportResponse UpdatePrintMessage(PrintJob job);

        Task<ImportResponse> UpdatePrintMessageAsync(PrintJob job);
        #endregion
    }
}
