/*
 * A printer record. Name is required, so DataAnnotations validation rejects null, empty or
 * whitespace-only values. HostName is labelled External Printer Id in displays, and
 * CreatedDateTime is nullable, with nothing here setting it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class Printer : BaseEntity
    {
        [Required]
        public string Name { get; set; }
        [Display(Name = "External Printer Id")]
        public string HostName { get; set; }
        public string Station { get; set; }
        public PrinterType PrinterType { get; set; }
        public DateTime? CreatedDateTime { get; set; }
    }
}
