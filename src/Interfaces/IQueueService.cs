using TorroRa.Objects.ImportModels;
using System.Threading.Tasks;

namespace TorroRa.Objects.Interfaces
{
    /// <summary>
    /// Replenishment and cycle count work share the ImportWorkQueueRecord input type and the
    /// ImportResponse result. Each has one synchronous and one Async member.
    /// </summary>
    public interface IQueueService
    {
        /// <summary>
        /// Adds a Repelenshipment message, detailing work needed to resolve an exception.. 
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        ImportResponse AddRepelenishment(ImportWorkQueueRecord record);

        /// <summary>
        /// Async - Adds a Repelenshipment message, detailing work needed to resolve an exception.. 
        /// </summary>
        /// <returns></returns>
        Task<ImportResponse> AddRepelenishmentAsync(ImportWorkQueueRecord record);


        /// <summary>
        /// Adds a Cycle Count message, detailing an action to resolve an exception.. 
        /// </summary>
        /// <returns></returns>
        ImportResponse AddCycleCount(ImportWorkQueueRecord record);

        /// <summary>
        /// Async - Adds a Cycle Count message, detailing an action to resolve an exception.. 
        /// </summary>
        /// <returns></returns>
        Task<ImportResponse> AddCycleCountAsync(ImportWorkQueueRecord record);

    }

}
