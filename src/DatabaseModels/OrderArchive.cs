/*
 * Keeps a flat record of one picked order line, with order, item, lot and user names stored as
 * text rather than foreign keys; CreateDateTime defaults to the UTC time of construction.
 */
using System;

namespace TorroRa.Objects.DatabaseModels
{
    public class OrderArchive
    {
        public OrderArchive()
        {
            CreateDateTime = DateTime.UtcNow;
        }

        public int Id { get; set; }

        public string OrderNumber { get; set; }
        public int LineNumber { get; set; }
        public string ItemNumber { get; set; }
        public int QuantityPicked { get; set; }
        public string LotNumber { get; set; }
        public string PickedBy { get; set; }
        public string VerifiedBy { get; set; }
        public DateTime CreateDateTime { get; set; }
    }
}
