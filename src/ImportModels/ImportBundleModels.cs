/*
 * Holds bundle data for import. Bundle pairs a bundle's own number, flag, quantity and item with a
 * list of KitItem records. ImportBundleDetail is one component line, the kind held in
 * ImportBundleHeader.BundleDetails.
 */
using System.Collections.Generic;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.ImportModels
{
    public class Bundle
    {
        public Bundle()
        {

        }
        public string BundleNumber { get; set; }
        public bool Active { get; set; }
        public int Quantity { get; set; }
        public string ItemNumber { get; set; }
        /// <summary>
        /// The constructor does not create this list, so it is null until assigned.
        /// </summary>
        public virtual List<KitItem> Items { get; set; }
    }

    public class ImportBundleDetail
    {
        public ImportBundleDetail()
        {

        }
        public string BundleNumber { get; set; }
        public bool Enabled { get; set; }
        public int Quantity { get; set; }
        public string ItemNumber { get; set; }
    }
}
