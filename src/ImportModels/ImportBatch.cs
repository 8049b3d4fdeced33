/*
 * Describes a batch for import: its orders, name, status, sequence, allocation flag, cart type,
 * area and client. The order list is not created by the class, so it is null until assigned.
 */
using System.Collections.Generic;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.ImportModels
{
    public class ImportBatch
    {
        public List<ImportOrderHeader> ImportBatchOrders { get; set; }

        public string BatchName { get; set; }

        public ApiBatchStatus Status { get; set; }

        public int Sequence { get; set; }

        public bool DoBatchAllocation { get; set; }

        public string CartType { get; set; }

        public string Area { get; set; }

        public string Client { get; set; }
    }
}
