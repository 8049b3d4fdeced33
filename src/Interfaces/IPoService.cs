using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.ImportModels;
using TorroRa.Objects.ServiceModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorroRa.Objects.Interfaces
{
    public interface IPoService
    {
        void MergePos(IEnumerable<int> poList);

        Task MergePosAsync(IEnumerable<int> poList);

        #region ADD/UPDATE/DELETE

        /// <summary>
        /// Creates a new blind PO, given a list of details and the header information. 
        /// </summary>
        /// <param name="details"></param>
        /// <param name="header"></param>
        void CreateBlindPo(List<SmPoDetail> details, SmPoHeader header);

        /// <summary>
        /// Creates a new blind PO, given a list of details and the header information. 
        /// </summary>
        /// <param name="details"></param>
        /// <param name="header"></param>
        /// <returns></returns>
        Task CreateBlindPoAsync(List<SmPoDetail> details, SmPoHeader header);

        void DeletePo(int id);

        Task DeletePoAsync(int id);

        void RejectReceipt(int id, int qty);

        Task RejectReceiptAsync(int id, int qty);

        /// <summary>
        /// rejected defaults to true. That default is compiled into each calling site, so changing
        /// it only reaches callers once they are rebuilt.
        /// </summary>
        void ApproveReceipt(int id, int qty, bool rejected = true);

        Task ApproveReceiptAsync(int id, int qty, bool rejected = true);

        /// <summary>
        /// AddPo and AddOrUpdatePo take the Import models, while CreateBlindPo takes the SmPoHeader
        /// and SmPoDetail service models.
        /// </summary>
        ImportResponse AddPo(ImportPoHeader poHeader);

        Task<ImportResponse> AddPoAsync(ImportPoHeader poHeader);

        ImportResponse AddOrUpdatePo(ImportPoHeader poHeader);

        Task<ImportResponse> AddOrUpdatePoAsync(ImportPoHeader poHeader);

        /// <summary>
        /// Takes the PoHeader object rather than its id, so the caller must already hold the
        /// header.
        /// </summary>
        PoDetail CreatePoDetailLine(ImportPoDetail ipd, PoHeader foundPo);

        Task<PoDetail> CreatePoDetailLineAsync(ImportPoDetail ipd, PoHeader foundPo);

        #endregion
    }
}
