/*
 * Groups flat bundle rows into one header per distinct bundle number, each header holding one
 * detail per row; AutoMapper copies matching properties and trims strings, and headers keep the
 * order in which bundle numbers first appear.
 */
using AutoMapper;
using System.Collections.Generic;
using System.Linq;

namespace TorroRa.Objects.ImportModels
{
    public class FlatBundleImport
    {
        public string BundleNumber { get; set; }
        public bool Active {  get; set; }
        public int Quantity { get; set; }
        public string ItemNumber { get; set; }

        public static List<ImportBundleHeader> CreateImportBundleHeaders(IEnumerable<FlatBundleImport> flatList)
        {
            var returnList = new List<ImportBundleHeader>();
            // The mapper is configured afresh on each call, and the string-to-string map trims
            // every string the two maps copy.
            var mapper = new MapperConfiguration(c =>
            {
                c.CreateMap<FlatBundleImport, ImportBundleHeader>();
                c.CreateMap<FlatBundleImport, ImportBundleDetail>();
                //cleanup data
                c.CreateMap<string, string>().ConvertUsing(s => s.Trim());
            }).CreateMapper();
            foreach (var f in flatList)
            {
                // Bundle numbers are matched after trimming, as the mapper stores them; each lookup
                // scans the whole list.
                var bundleHeader = returnList.FirstOrDefault(o => o.BundleNumber == f.BundleNumber?.Trim());
                if (bundleHeader == null)
                {
                    // A new header takes its values, such as Active, from the first row of its
                    // bundle; later rows never change it.
                    bundleHeader = mapper.Map<FlatBundleImport, ImportBundleHeader>(f);
                    returnList.Add(bundleHeader);
                }
                // Every row, the first included, becomes a detail: rows A, A, B give header A with
                // two details and B with one.
                var bundleDetail = mapper.Map<FlatBundleImport, ImportBundleDetail>(f);
                bundleHeader.BundleDetails.Add(bundleDetail);
            }
            // Empty input returns an empty list.
            return returnList;
        }
    }
}
