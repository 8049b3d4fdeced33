/*
 * Holds a shipment's address, reference numbers, carrier and ship method, money totals, chosen
 * box, status and attached print records. The constructor sets Validation to
 * AddressValidation.Validated, so a new record counts as validated until code changes it. The
 * address and reference fields carry Display labels for the UI.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class ShippingInfo : BaseEntity
    {
        public ShippingInfo()
        {
            Validation = AddressValidation.Validated;
        }
        [Display(Name = "Addressee")]
        public string Addressee { get; set; }
        [Display(Name = "Company")]
        public string Company { get; set; }
        [Display(Name = "Street 1")]
        public string Street1 { get; set; }
        [Display(Name = "Street 2")]
        public string Street2 { get; set; }
        [Display(Name = "Street 3")]
        public string Street3 { get; set; }
        [Display(Name = "City")]
        public string City { get; set; }
        [Display(Name = "State")]
        public string State { get; set; }
        /// <summary>
        /// The label reads Zip Code while the property is PostalCode; both refer to this one value.
        /// </summary>
        [Display(Name = "Zip Code")]
        public string PostalCode { get; set; }
        [Display(Name = "Country")]
        public string Country { get; set; }
        [Display(Name = "Phone")]
        public string Phone { get; set; }
        [Display(Name = "Email")]
        public string Email { get; set; }
        [Display(Name = "Customer Po Number")]
        public string CustomerPoNumber { get; set; }
        [Display(Name = "BOL Number")]
        public string BOLNumber { get; set; }
        [Display(Name = "Pro Number")]
        public string ProNumber { get; set; }
        [Display(Name = "Stop Number")]
        public string StopNumber { get; set; }
        /// <summary>
        /// Set by the constructor rather than left at default(AddressValidation), so any code
        /// creating a record must change it explicitly if the address is not validated.
        /// </summary>
        [Display(Name = "Validation")]
        public AddressValidation Validation { get; set; }
        [Display(Name = "Notes")]
        public string Notes { get; set; }
        [Display(Name = "Ship Method")]
        public string ShipMethod { get; set; }
        [Display(Name = "Shipping Carrier")]
        public string ShippingCarrier { get; set; }
        public string SingleBoxTrackingNumber { get; set; }
        /// <summary>
        /// The decimal totals start at 0 when nothing assigns them, so 0 and "not yet computed"
        /// look alike.
        /// </summary>
        public decimal TotalValue { get; set; }
        public decimal TotalTax { get; set; }
        public decimal TotalShippingCost { get; set; }
        /// <summary>
        /// AlternateAddresses and ResponseMessage are plain strings; their content format is
        /// whatever the writing code puts there.
        /// </summary>
        public string AlternateAddresses { get; set; }
        public string ResponseMessage { get; set; }
        /// <summary>
        /// Optional box choice; null when no BoxConfig is linked.
        /// </summary>
        public int? BoxConfigId { get; set; }
        public virtual BoxConfig BoxConfig { get; set; }
        public ShipmentStatus ShipmentStatus { get; set; }
        /// <summary>
        /// The PrintMessage records attached to this shipment.
        /// </summary>
        public virtual ICollection<PrintMessage> ShippingDocuments { get; set; }
    }
}
