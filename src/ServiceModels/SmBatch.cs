using System;
using System.Collections.Generic;
using TorroRa.Objects.Enums;
namespace TorroRa.Objects.ServiceModels
{
    /// <summary>
    /// A batch of orders that are all to be picked in the same batch cart/wave.
    /// Each order is encapsulated in a BatchLine object and given specific cart compartments to assign picked items to.
    /// Each location to be picked from will populate a collection of orders that can be picked from that location.
    /// Once a location is scanned, assign the orders to compartment IDs that represent the column and row
    /// assignments of the cart to pick to.
    /// </summary>
    public class SmBatch
    {
        /// <summary>
        /// BatchLines and UnavailableCarts start as empty lists, so a new batch never exposes null
        /// for them. SpeedCellOrders is not created here and stays null until it is assigned.
        /// </summary>
        public SmBatch()
        {
            BatchLines = new List<BatchLine>();
            UnavailableCarts = new List<string>();
        }
        /// <summary>
        /// The batch ID of this batch.
        /// </summary>
        public int BatchId { get; set; }
        /// <summary>
        /// The type of batch to be picked, either batch or speed cell.
        /// </summary>
        public BatchType BatchType { get; set; }
        /// <summary>
        /// The name of the batch given during batch creation.
        /// </summary>
        public string Name { get; set; } = null!;
        /// <summary>
        /// The name of the cart type used to determine compartments if a new cart needs
        /// to be initialized. 
        /// </summary>
        public string CartTypeName { get; set; } = null!;
        /// <summary>
        /// If true, orders will be selected in the batch regardless of whether or not they have been 
        /// selected yet. If false, after being selected, orders will be marked as picked so they cannot 
        /// be selected again during the session.
        /// </summary>
        public bool PickOne { get; set; }
        /// <summary>
        /// A collection of batch lines containing orders and items to be picked
        /// and compartments to pick to.
        /// </summary>
        public List<BatchLine> BatchLines { get; set; }
        /// <summary>
        /// A collection of speed cell orders. Each order can be filled in a single compartment.
        /// </summary>
        public List<SmOrder> SpeedCellOrders { get; set; } = null!;
        /// <summary>
        /// A list of cart names that are currently unavailable. In a speed cell operation, a cart
        /// may be associated with an unpicked order to let the picker know a particular order has a short.
        /// </summary>
        public List<string> UnavailableCarts { get; set; }
    }

    /// <summary>
    /// Initializes a batch prior to picking items.
    /// Though the batch will already have an associated cart type that will determine the compartments available, dynamic cart
    /// models can restrict the number of compartments to be used during a single session.
    /// </summary>
    public class SmBatchInit
    {
        /// <summary>
        /// The batch id of the batch to initialize.
        /// </summary>
        public int BatchId { get; set; }
        /// <summary>
        /// A collection of compartments to be displayed for picking.
        /// In the case of batch picking, number of compartments will be the same number as specified for
        /// the cart type of this batch. In the case of Flex-Cart, this may be a subset.
        /// </summary>
        public List<SmCartCompartment> Compartments { get; set; } = null!;
    }

    /// <summary>
    /// A single compartment of a batch cart.
    /// </summary>
    public class SmCartCompartment
    {
        /// <summary>
        /// The internal ID of the compartment.
        /// </summary>
        public int CompartmentId { get; set; }
        /// <summary>
        /// The display name of the compartment.
        /// </summary>
        public string CompartmentName { get; set; } = null!;
        /// <summary>
        /// The column of the compartment on the cart.
        /// </summary>
        public int Column { get; set; }
        /// <summary>
        /// The row of the compartment on the cart.
        /// </summary>
        public int Row { get; set; }
    }

    /// <summary>
    /// The result of validating an order for a batch.
    /// </summary>
    public class SmBatchOrderValidation
    {
        /// <summary>
        /// Whether or not the order is valid.
        /// </summary>
        public bool IsValid { get; set; }
        /// <summary>
        /// The internal ID of the validated order header, if any.
        /// </summary>
        public int? OrderHeaderId { get; set; }
        /// <summary>
        /// A status message to present to the user.
        /// </summary>
        public string? StatusMessage { get; set; }
        /// <summary>
        /// The pick zone of the order.
        /// </summary>
        public string? PickZone { get; set; }
    }

    /// <summary>
    /// A record to be used when assigning an order to a batch cart compartment.
    /// </summary>
    public class SmBatchOrderAssignment
    {
        /// <summary>
        /// The internal ID of the order header for an order with an order detail item at this location.
        /// </summary>
        public int OrderHeaderId { get; set; }
        /// <summary>
        /// The internal ID of the compartment selected by the user that this order will be added to.
        /// </summary>
        public int CompartmentId { get; set; }
    }

    /// <summary>
    /// A box configuration to be returned to the user to use when creating a new shipping box.
    /// </summary>
    public class SmBoxConfig
    {
        /// <summary>
        /// The name given to this box configuration.
        /// </summary>
        public string BoxName { get; set; } = null!;
        /// <summary>
        /// The alphanumeric code assigned to this box config.
        /// </summary>
        public string BoxCode { get; set; } = null!;
        /// <summary>
        /// The cube type of this box configured for this customer. There can be multiple box configurations with the same box type.
        /// </summary>
        public string BoxType { get; set; } = null!;
        /// <summary>
        /// Is this box the preferred box type to be printed on a box label? Is this the default box type selected during box creation?
        /// </summary>
        public bool IsDefault { get; set; }
    }

    /// <summary>
    /// A cycle count location with a list of items in that location.
    /// </summary>
    public class SmCycleCountLocation
    {
        /// <summary>
        /// The internal ID of this location
        /// </summary>
        public int LocationId { get; set; }
        /// <summary>
        /// The location with user-desired padding (i.e. 001001001).
        /// </summary>
        public string LocationName { get; set; }
        /// <summary>
        /// The location's name with padding removed for display.
        /// </summary>
        public string LocationDisplay { get; set; }
        /// <summary>
        /// Location type 1 = static, one item in a static
        /// 2 = location with multiple items. 
        /// </summary>
        public int LocationType { get; set; }
        /// <summary>
        /// The number of unique items at this location.
        /// If zero, the location is empty.
        /// </summary>
        public int ItemCount { get; set; }
        /// <summary>
        /// deprecated
        /// </summary>
        public int TotalQuantity { get; set; }
        /// <summary>
        /// Determines whether to count the entire location or to count through each item at a location.
        /// </summary>
        public bool ByItem { get; set; }
        /// <summary>
        /// If cycling by item, returns the item number.
        /// </summary>
        public string? ItemNumber { get; set; }
        /// <summary>
        /// Url of an item image.
        /// </summary>
        public string? ImageUrl { get; set; }
        /// <summary>
        /// deprecated
        /// </summary>
        public int ItemMasterId { get; set; }
        /// <summary>
        /// deprecated
        /// </summary>
        public string? ItemDescription { get; set; }
        /// <summary>
        /// The internal ID of the order detail. used for pushing to the mobile app for cycle counts
        /// generated by the MISC_CYCLE_COUNT worker.
        /// </summary>
        public int QueueId { get; set; }
    }
    /// <summary>
    /// A cycle count complete object used to complete a cycle count at a location.
    /// </summary>
    public class SmCycleCountComplete
    {
        /// <summary>
        /// Items starts as an empty list. A completion sent with no items reaches the service as an
        /// empty collection, not as null.
        /// </summary>
        public SmCycleCountComplete()
        {
            Items = new List<SmCycleCountItemComplete>();
        }
        /// <summary>
        /// The user ID of the user completing the cycle count.
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// The internal ID of the location being cycle counted
        /// </summary>
        public int LocationId { get; set; }
        /// <summary>
        /// If counting by item, indicates which item to count.
        /// </summary>
        public bool ByItem { get; set; }

        /// <summary>
        /// A collection of items and quantities at the location
        /// </summary>
        public System.Collections.Generic.ICollection<SmCycleCountItemComplete> Items { get; set; }
    }
    /// <summary>
    /// The item details of a cycle count at a location.
    /// </summary>
    public class SmCycleCountItemComplete
    {
        /// <summary>
        /// The internal ID of the item being cycle counted
        /// </summary>
        public int ItemMasterId { get; set; }
        /// <summary>
        /// The quantity counted.
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// The UOM counted.
        /// </summary>
        public UOM UOM { get; set; }
        /// <summary>
        /// Lot number if the item requires a lot number.
        /// </summary>
        public string? Lot { get; set; }
    }
    /// <summary>
    /// Item information to be returned to a view item operation or other single-item operations. 
    /// </summary>
    public class SmItem
    {
        /// <summary>
        /// The item ID of this item.
        /// </summary>
        public int ItemMasterId { get; set; }
        /// <summary>
        /// The item number, aka SKU.
        /// </summary>
        public string? ItemNumber { get; set; }
        /// <summary>
        /// The item's description.
        /// </summary>
        public string? ItemDescription { get; set; }
        /// <summary>
        /// The URL of the item's primary image.
        /// </summary>
        public string? ImageUrl { get; set; }
        /// <summary>
        /// A collection of all the aliases assigned to this item.
        /// There may not be any.
        /// </summary>
        public IEnumerable<string>? ItemAliases { get; set; }
        /// <summary>
        /// An inventory list of this item at one or more locations.
        /// </summary>
        public IEnumerable<SmInventory>? Inventories { get; set; }

         /// <summary>
        /// When decoding with a barcode that is considered an alias of this item record.
        /// The item record was the result of a scan or query by this alias. 
        /// </summary>
        public string? ItemAliasValue { get; set; }
        /// <summary>
        /// Whether or not an item requires lot numbers to be recorded during receiving or picking.
        /// </summary>
        public bool ItemRequiresLot { get; set; }

        /// <summary>
        /// if an item alias is matched, returns the alias description.
        /// The more common scenario is that a bulk alias exists (i.e. the item is assigned to a pallet).
        /// </summary>
        public string? ItemAliasDescription { get; set; }
    }

    /// <summary>
    /// A single location with multiple inventory records of the same or mixed items. 
    /// </summary>
    public  class SmLocation
    {
        /// <summary>
        /// The internal location ID
        /// </summary>
        public int LocationId { get; set; }
        /// <summary>
        /// The location padded.
        /// </summary>
        public string? LocationName { get; set; }
        /// <summary>
        /// The location with any padding removed.
        /// </summary>
        public string? LocationDisplay { get; set; }
        /// <summary>
        /// 1 = Static location - only one item is allowed in a static
        /// 2 = location with multiple distinct items. 
        /// </summary>
        public int LocationType { get; set; }
        /// <summary>
        /// The inventory records at this location.
        /// </summary>
        public IEnumerable<SmInventory>? Inventories { get; set; }
    }

    /// <summary>
    /// Inventory of a single item in a location.
    /// </summary>
    public class SmInventory
    {
        public SmLocation? Location { get; set; }
        public SmItem? Item { get; set; }
        public int Quantity { get; set; }
    }
    /// <summary>
    /// A shipping cart to be packed. Each cart has a collection of visible (picked) boxes that can be scanned to validate the items to be inside of each box.
    /// </summary>
    public class SmPackCart
    {
        /// <summary>
        /// The human-readable cart label printed on a shipping cart label.
        /// </summary>
        public string CartLabel { get; set; }
        /// <summary>
        /// The internal ID of the order header record.
        /// </summary>
        public int OrderHeaderId { get; set; }
        /// <summary>
        /// The inbound order number for this order.
        /// </summary>
        public string? OrderNumber { get; set; }
        /// <summary>
        /// The body of the order header notes, if any exist. If any notes exist, the packer must acknowledge and save the notes prior to packing the order.  
        /// </summary>
        public string? OrderNotes { get; set; }
        /// <summary>
        /// The compartment name descriptor of the compartment to be packed.
        /// </summary>
        public string? CompartmentName { get; set; }
        /// <summary>
        /// total cube of all boxes on the cart
        /// </summary>
        public decimal TotalCube { get; set; }
        /// <summary>
        /// total weight of all boxes on the cart
        /// </summary>
        public decimal TotalWeight { get; set; }
        /// <summary>
        /// The box type defined for this customer.
        /// </summary>
        public string BoxType { get; set; }
        /// <summary>
        /// Is the service requesting an LPN prior to packing the order with shorts?
        /// </summary>
        public bool PromptForLPN { get; set; }
        /// <summary>
        /// Was a box closed with shorts and closing the box makes the shorts final?
        /// </summary>
        public bool HasShorts { get; set; }
        /// <summary>
        /// The ship method specified on the inbound shipment.
        /// </summary>
        public string? ShipMethod { get; set; }
        /// <summary>
        /// The ship-to country on the inbound shipment. Used for customs documentation. 
        /// </summary>
        public string? Country { get; set; }
        /// <summary>
        /// does this service call belong to a batch of orders or is it a single order
        /// </summary>
        public bool IsBatch { get; set; }
        /// <summary>
        /// The zone designated for shipping staging on the pack dock. Used for carts near the conveyor and carts with partial pallets loads. 
        /// </summary>
        public string? StagingLocation { get; set; }
        /// <summary>
        /// A collection of additional carts tied to this same pallet connection on the pack dock.
        /// </summary>
        public List<string> AdditionalCarts = new List<string>();
    }
    /// <summary>
    /// A model representing an order to be selected for picking or packing.
    /// </summary>
    public class SmOrder
    {
        /// <summary>
        /// OrderLines and UnavailableCarts start as empty lists. OrderLines is still declared
        /// nullable and can be set to null afterwards.
        /// </summary>
        public SmOrder()
        {
            OrderLines = new List<SmOrderLine>();
            UnavailableCarts = new List<string>();
        }
        /// <summary>
        /// The body of the order header's notes. Used in multiple workers. 
        /// </summary>
        public string? OrderNotes { get; set; }
        /// <summary>
        /// The order number. 
        /// </summary>
        public string? OrderNumber { get; set; }
        /// <summary>
        /// The customer to whom the order will be shipped. 
        /// </summary>
        public string? CustomerName { get; set; }
        /// <summary>
        /// Custom field value from the order record inbound.
        /// </summary>
        public string? CustomField1 { get; set; }
        /// <summary>
        /// Custom field value from the order record inbound.
        /// </summary>
        public string? CustomField2 { get; set; }
        /// <summary>
        /// Custom field value from the order record inbound.
        /// </summary>
        public string? CustomField3 { get; set; }
        /// <summary>
        /// Custom field value from the order record inbound.
        /// </summary>
        public string? CustomField4 { get; set; }
        /// <summary>
        /// Custom field value from the order record inbound.
        /// </summary>
        public string? CustomField5 { get; set; }
        /// <summary>
        /// Custom field label for the custom field value records inbound.
        /// </summary>
        public string? CustomFieldLabel1 { get; set; }
        /// <summary>
        /// Custom field label for the custom field value records inbound.
        /// </summary>
        public string? CustomFieldLabel2 { get; set; }
        /// <summary>
        /// Custom field label for the custom field value records inbound.
        /// </summary>
        public string? CustomFieldLabel3 { get; set; }
        /// <summary>
        /// Custom field label for the custom field value records inbound.
        /// </summary>
        public string? CustomFieldLabel4 { get; set; }
        /// <summary>
        /// Custom field label for the custom field value records inbound.
        /// </summary>
        public string? CustomFieldLabel5 { get; set; }
        /// <summary>
        /// The pro number specified on the inbound order record. Defined by the customer. Used for completing the hand-off and removing order header from staging container. 
        /// </summary>
        public string? ProNumber { get; set; }
        /// <summary>
        /// The BOL number specified on the inbound order record. Defined by the customer. Used for completing the hand-off and removing order header from staging container.
        /// </summary>
        public string? BolNumber { get; set; }
        /// <summary>
        /// The ship method specified on the inbound order record. Defines the carrier to be used. 
        /// </summary>
        public string? ShipMethod { get; set; }
        /// <summary>
        /// The stop number on the TMS. Used for hand-off and staging container pallet labels and dispositio of the staging container. 
        /// </summary>
        public string? StopNumber { get; set; }
        /// <summary>
        /// Deprecated.
        /// </summary>
        public int Sequence { get; set; }
        /// <summary>
        /// A collection of order details
        /// </summary>
        public IEnumerable<SmOrderLine>? OrderLines { get; set; }
        /// <summary>
        /// A collection of cart names to be avoided during orders. Used for speed cell only. 
        /// </summary>
        public IEnumerable<string> UnavailableCarts { get; set; }
    }
    /// <summary>
    /// A model representing an order line request (inventory to pick).
    /// </summary>
    public class SmOrderLine
    {
        /// <summary>
        /// ItemAliases starts as an empty list, so scan matching can enumerate it without a null
        /// check until a caller replaces it.
        /// </summary>
        public SmOrderLine()
        {
            ItemAliases = new List<string>();
        }

        // deprecated
        public string? OrderNumber { get; set; }
        // deprecated
        public string? CustomerName { get; set; }
        /// <summary>
        /// internal order detail id
        /// </summary>
        public int OrderDetailId { get; set; }
        /// <summary>
        /// LocationType 1 is a static location.
        /// 2 is a normal location. 
        /// </summary>
        public int LocationType { get; set; }
        /// <summary>
        /// The unpadded name of the picking location.
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// The picking location with any user-specified padding on the location name.
        /// If the location record's Name has padding, the Display value will have any padding removed for display.
        /// </summary>
        public string? LocationDisplay { get; set; }
        /// <summary>
        /// The internal zone ID of the picking location's zone.
        /// </summary>
        public string? Zone { get; set; }
        /// <summary>
        /// Item Number of the item to pick.
        /// </summary>
        public string ItemNumber { get; set; }
        /// <summary>
        /// Primary image URL for the item to pick.
        /// </summary>
        public string? ItemImageUrl { get; set; }
        /// <summary>
        /// Item Description of the item to pick.
        /// </summary>
        public string? ItemDescription { get; set; }
        /// <summary>
        /// Item's UOM, either EA or CS
        /// </summary>
        public string? ItemUnitOfMeasure { get; set; }
        /// <summary>
        /// Quantity requested
        /// </summary>
        public int RequestedQuantity { get; set; }
        /// <summary>
        /// Is the order detail flagged as fully picked?
        /// </summary>
        public bool IsPicked { get; set; }
        /// <summary>
        /// Is this order detail intended to be pre-picked (to another location)?
        /// </summary>
        public bool IsPrePick { get; set; }
        /// <summary>
        /// Unused
        /// </summary>
        public decimal ReturnQuantity { get; set; }
        /// <summary>
        /// Whether or not a lot number is required when picking this item.
        /// </summary>
        public bool ItemRequiresLot { get; set; }
        /// <summary>
        /// Whether or not a serial number is required when picking this item. 
        /// </summary>
        public bool ItemRequiresSerial { get; set; }
        /// <summary>
        /// A collection of decoded item aliases that can possibly be used to pick
        /// this item (i.e. UPC, GTIN). If serial number decoding, this will contain
        /// multiple serial numbers on the picked load. Sometimes, even a bulk alias is used, indicating the 
        /// picker has picked a different package/load that does contain the item.
        /// </summary>
        public IEnumerable<string> ItemAliases { get; set; }
        /// <summary>
        /// Any line item notes on the inbound order.
        /// </summary>
        public string? Notes { get; set; }
        /// <summary>
        /// The specific UOM to be picked for this order detail. Some dimension data is week to be stored in order detail
        /// such as CUBE, WEIGHT, or a package's cube and weight. 
        /// </summary>
        public string? UOM { get; set; }
        /// <summary>
        /// The color of the background of this order line. Used for ship-together orders or orders that have the same color for any other reason.
        /// </summary>
        public PresentationColor Color { get; set; }
        /// <summary>
        /// The overall sequence number going into cart cells during a batch pick or speed cell operation.
        /// </summary>
        public int PickSequence { get; set; }
    }
    /// <summary>
    /// An overridden location where pickers can pick from.
    /// </summary>
    public class SmOrderLineOverrideLocation
    {
        /// <summary>
        /// Internal location ID.
        /// </summary>
        public int LocationId { get; set; }
        /// <summary>
        /// Padded location name.
        /// </summary>
        public string? Name { get; set; }
        /// <summary>
        /// User-specified padding removed.
        /// </summary>
        public string? DisplayName { get; set; }
        /// <summary>
        /// Zone of this location.
        /// </summary>
        public string? Zone { get; set; }
        /// <summary>
        /// The total quantity of the item present at this location.
        /// </summary>
        public decimal Quantity { get; set; }
        /// <summary>
        /// The quantity able to be picked by the user. Typically, this will equal the total quantity of the item requested if there is an overflow location available.
        /// </summary>
        public int AvailableQuantity { get; set; }
        /// <summary>
        /// Is this location the item's home location?
        /// </summary>
        public bool IsHome { get; set; }
        /// <summary>
        /// Is this location a dedicated location for this item?
        /// </summary>
        public bool IsDedicated { get; set; }
        /// <summary>
        /// Static location or location with multiple distinct items (mixed item).
        /// </summary>
        public int LocationType { get; set; }
        /// <summary>
        /// the unit of measure of the item record.
        /// </summary>
        public string? UOM { get; set; }
        /// <summary>
        /// the quantity in cases that can be picked from this location.
        /// </summary>
        public int AvailableQuantityCases { get; set; }

    }
    /// <summary>
    /// An object representing a collection of picks for a single request complete operation.
    /// </summary>
    public class SmPickHeader
    {
        /// <summary>
        /// An object representing all the picks to have be completed for an order line.
        /// </summary>
        public List<SmPick> Picks { get; set; }
        
    }
    /// <summary>
    /// an individual pick for an order line.
    /// </summary>
    public class SmPick
    {
        /// <summary>
        /// The order detail ID.
        /// </summary>
        public int OrderDetailId { get; set; }
        /// <summary>
        /// The amount or quantity of the item picked. For lot- or serial-tracked items, each pick record will represent the lot or serial number and quantity.
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// The unit of measure of the item pick.
        /// </summary>
        public int UOM { get; set; }
        /// <summary>
        /// The ID of the user doing the picking. 
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// CartLabel is declared non-null but has no initial value, so a sender that leaves it out
        /// delivers null.
        /// </summary>
        public string CartLabel { get; set; } = null!;
        /// <summary>
        /// Whether or not an overflow location ID was picked by the user.
        /// </summary>
        public bool HasOverflow { get; set; }
        /// <summary>
        /// The overridden location ID.
        /// </summary>
        public int? OverrideLocationId { get; set; }
        /// <summary>
        /// Whether or not the user decided to configure the location record to have no item assigned to the location.
        /// </summary>
        public bool ClearLocation { get; set; }
        /// <summary>
        /// The lot/serial number collection for pick completion.
        /// </summary>
        public IEnumerable<SmPickLotSerial> LotSerials { get; set; }
    }
    /// <summary>
    /// An object representing a lot/serial number and its quantity.
    /// </summary>
    public class SmPickLotSerial
    {
        /// <summary>
        /// deprecated
        /// </summary>
        public int? LotId { get; set; }
        /// <summary>
        /// The lot number of items picked.
        /// </summary>
        public string? LotNumber { get; set; }
        /// <summary>
        /// The serial number of items picked.
        /// </summary>
        public string? SerialNumber { get; set; }
        /// <summary>
        /// The quantity of the items picked with this lot/serial number.
        /// </summary>
        public int Quantity { get; set; }
    }
    /// <summary>
    /// A PO Detail record is a distinct item on a PO to be received. Each PO detail has the home location (if any) of the item and the putaway zone (if any) from the home location.
    /// Each PO Detail record is sorted in the incoming/receive to queue to show items that have low quantity home locations first and non-home locations last.
    /// </summary>
    public class SmPoDetail
    {
        /// <summary>
        /// The ID of the PO detail record.
        /// </summary>
        public int PoDetailId { get; set; }
        /// <summary>
        /// The item number/SKU of the item to receive.
        /// </summary>
        public string? ItemNumber { get; set; }
        /// <summary>
        /// The item description.
        /// </summary>
        public string? ItemDescription { get; set; }
        /// <summary>
        /// The image URL of the primary image for the item being received.
        /// </summary>
        public string? ImageUrl { get; set; }
        /// <summary>
        /// Whether or not the item needs serial numbers to be recorded during receiving.
        /// </summary>
        public bool ItemRequiresSerial { get; set; }
        /// <summary>
        /// Whether or not the item needs lot numbers to be recorded during receiving.
        /// </summary>
        public bool ItemRequiresLot { get; set; }
        /// <summary>
        /// Whether or not  the item needs additional attributes recorded during receiving.
        /// </summary>
        public bool ItemRequiresAttributes { get; set; }
        /// <summary>
        /// Whether or not the item needs to have a production date recorded during receiving.
        /// </summary>
        public bool ItemRequiresProductionDate { get; set; }
        /// <summary>
        /// The quantity ordered minus quantity already received for this PO Detail record.
        /// Typically, when a PO Detail has all quantities received, the remainder is given to BackOrderedQuantity to indicate backordered items.
        /// </summary>
        public int BackOrderedQuantity { get; set; }
        /// <summary>
        /// The quantity expected to be received for this PO Detail.
        /// </summary>
        public int ExpectedQuantity { get; set; }
        /// <summary>
        /// The quantity received so far for this PO Detail. 
        /// </summary>
        public int ReceivedQuantity { get; set; }
        /// <summary>
        /// A navigation collection of history records to show what specific items have been received for this PO Detail. 
        /// </summary>
        public IEnumerable<SmPoDetailReceipt>? Receipts { get; set; }
        /// <summary>
        /// The names of the location record(s) that have this item assigned to it. This will always be the home location if it exists.
        /// </summary>
        public string? HomeLocation { get; set; }
        /// <summary>
        /// The putaway sequence of the home location, if one exists. As items get received, the PO Detail collection is re-sorted by lower sequence to higher sequence and then by quantity on hand of home locations.
        /// </summary>
        public int HomeLocationSequence { get; set; }
        /// <summary>
        /// The putaway zone of the home location, if one exists. As items get received, the PO Detail collection is re-sorted by lower sequence to higher sequence and then by quantity on hand of home locations.
        /// </summary>
        public string? PutawayZone { get; set; }
        /// <summary>
        /// The putaway sequence of the putaway zone, if one exists. As items get received, the PO Detail collection is re-sorted by lower sequence to higher sequence and then by quantity on hand of home locations.
        /// </summary>
        public int PutawayZoneSequence { get; set; }
        /// <summary>
        /// A collection of item aliases. Used for decoding on this view item operation when an alias value is scanned.
        /// </summary>
        public IEnumerable<string>? ItemAliases { get; set; }
        /// <summary>
        /// A collection of custom attributes to be captured for this item record during receiving.
        /// </summary>
        public List<SmAttribute> Attributes { get; set; }
        /// <summary>
        /// The base unit of measure for this item. 
        /// </summary>
        public string? UOM { get; set; }
    }
    
    /// <summary>
    /// A PO Detail receipt record, showing an individual history of receiving for a particular purchase order.
    /// </summary>
    public class SmPoDetailReceipt
    {
        /// <summary>
        /// The receipt's primary key.
        /// </summary>
        public int PoDetailReceiptId { get; set; }
        /// <summary>
        /// The lot number recorded during receipt.
        /// </summary>
        public string? LotNumber { get; set; }
        /// <summary>
        /// The serial number recorded during receipt.
        /// </summary>
        public string? SerialNumber { get; set; }
        /// <summary>
        /// The location name where the item was received by the mobile worker.
        /// </summary>
        public string? ReceivedLocation { get; set; }
        /// <summary>
        /// The amount of the item recorded during receipt.
        /// </summary>
        public int ReceivedQuantity { get; set; }
        /// <summary>
        /// The UOM recorded for this item during receipt.
        /// </summary>
        public string? UOM { get; set; }
    }
    /// <summary>
    /// An object encapsulating receiving data for creating a receipt operation.
    /// </summary>
    public class SmPoDetailReceive
    {
        /// <summary>
        /// The PO detail ID selected by the user to be received against.
        /// </summary>
        public int PoDetailId { get; set; }
        /// <summary>
        /// The location name to be received into.
        /// </summary>
        public string? ToLocation { get; set; }
        /// <summary>
        /// The amount of this item to be received.
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// The serial number to record on the receipt record.
        /// </summary>
        public string? SerialNumber { get; set; }
        /// <summary>
        /// The lot number to record on the receipt record.
        /// </summary>
        public string? LotNumber { get; set; }
        /// <summary>
        /// The production date to record on the item record.
        /// </summary>
        public DateTime? ProductionDate { get; set; }
        /// <summary>
        /// The user ID recording a receipt.
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// The UOM of the item being received.
        /// </summary>
        public string? UOM { get; set; }
        /// <summary>
        /// A collection of name/value pairs to record against the item record.
        /// </summary>
        public List<SmAttribute> Attributes { get; set; }
    }
    /// <summary>
    /// An object representing a PO header record and a collection of PO Details.
    /// </summary>
    public class SmPoHeader
    {
        /// <summary>
        /// The internal numeric ID of the PO header record.
        /// </summary>
        public int PoHeaderId { get; set; }
        /// <summary>
        /// The name of the PO (PO number).
        /// </summary>
        public string? PoNumber { get; set; }
        /// <summary>
        /// The BOL number recorded on the PO header record from the vendor.
        /// </summary>
        public string? BolNumber { get; set; }
        /// <summary>
        /// The vendor name marked on the PO header from the requesting owner.
        /// </summary>
        public string? VendorName { get; set; }
        /// <summary>
        /// The number of PO detail records containing items to be received.
        /// </summary>
        public int LineCount { get; set; }
        /// <summary>
        /// The total quantity of unreceived items.
        /// </summary>
        public int TotalBackOrderedQuantity { get; set; }
        /// <summary>
        /// The total amount of items expected on the PO from the vendor.
        /// </summary>
        public int TotalExpectedQuantity { get; set; }
        /// <summary>
        /// The total quantity of items received so far for this PO.
        /// </summary>
        public int TotalReceivedQuantity { get; set; }
        /// <summary>
        /// Incoming/receive to queue allows multiple receivers to work on the same PO Header record. So it is important mobile app prevents operations against the same PO at the same time.
        /// </summary>
        public string? LockedByDevice { get; set; }
        /// <summary>
        /// deprecated
        /// </summary>
        public int SortIndex { get; set; }
    }
    /// <summary>
    /// An object representing a single order line detail to pre-pick to another location.
    /// </summary>
    public class SmPrePick
    {
        /// <summary>
        /// ItemAliases starts as an empty list, although it is declared nullable.
        /// </summary>
        public SmPrePick()
        {
            ItemAliases = new List<string>();
        }

        /// <summary>
        /// The unique primary key value of the order detail, need to carry this value through several screens to complete the pre-pick operation.
        /// </summary>
        public int OrderDetailId { get; set; }
        /// <summary>
        /// The item number/SKU of the item to pre-pick.
        /// </summary>
        public string? ItemNumber { get; set; }
        /// <summary>
        /// The item's description.
        /// </summary>
        public string? ItemDescription { get; set; }
        /// <summary>
        /// The item's home location (to pre-pick from)
        /// </summary>
        public string? HomeLocation { get; set; }
        /// <summary>
        /// The item's home location with padding removed.
        /// </summary>
        public string? HomeLocationDisplay { get; set; }
        /// <summary>
        /// The amount of the item to pre-pick from the home location.
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// The order number for this particular pre-pick.
        /// </summary>
        public string? OrderNumber { get; set; }
        /// <summary>
        /// The customer name receiving the order.
        /// </summary>
        public string? CustomerName { get; set; }
        /// <summary>
        /// A collection of item aliases representing item. Used to verify arrival at the home location. 
        /// </summary>
        public List<string>? ItemAliases { get; set; }
        /// <summary>
        /// The body of the order detail notes.
        /// </summary>
        public string? Notes { get; set; }
    }
    /// <summary>
    /// Completes the pre-pick and moves the item from the home location to the pre-pick location.
    /// </summary>
    public class SmPrePickComplete
    {
        /// <summary>
        /// The key value representing the target order detail.
        /// </summary>
        public int OrderDetailId { get; set; }
        /// <summary>
        /// The prepick location being moved to.
        /// </summary>
        public string? PrePickLocation { get; set; }
        /// <summary>
        /// The id of the user completing the pre-pick.
        /// </summary>
        public int UserId { get; set; }
    }
    /// <summary>
    /// Pending putaway for a single receipt. HomeLocationSequence and PutawayZoneSequence allow a
    /// queue to be ordered sequentially.
    /// </summary>
    public class SmPutaway
    {
        /// <summary>
        /// The internal ID of the PO detail receipt record.
        /// </summary>

        public int PoDetailReceiptId { get; set; }
        /// <summary>
        /// The PO Number that the receipt is tied to.
        /// </summary>
        public string? PoNumber { get; set; }
        /// <summary>
        /// The item number that was received.
        /// </summary>
        public string? ItemNumber { get; set; }
        /// <summary>
        /// The item description. 
        /// </summary>
        public string? ItemDescription { get; set; }
        /// <summary>
        /// A URL to a primary image of the item received. 
        /// </summary>
        public string? ImageUrl { get; set; }
        /// <summary>
        /// the lot number for this receipt.
        /// </summary>
        public string? LotNumber { get; set; }
        /// <summary>
        /// the serial number for this receipt.
        /// </summary>
        public string? SerialNumber { get; set; }
        /// <summary>
        /// the quantity received against this PO.
        /// </summary>
        public int ReceivedQuantity { get; set; }
        /// <summary>
        /// the location name or cart to pick from. 
        /// </summary>
        public string? FromLocationOrCart { get; set; }
        /// <summary>
        /// the date/time this receipt occurred. 
        /// </summary>
        public DateTime? ReceivedDateTime { get; set; }
        /// <summary>
        /// the quantity not yet received. 
        /// </summary>
        public int BackOrderedQuantity { get; set; }
        /// <summary>
        /// a collection of item aliases. used to validate entry on view item operation.
        /// </summary>
        public IEnumerable<string>? ItemAliases { get; set; }
        /// <summary>
        /// the assigned home location for putting away the item received. 
        /// </summary>
        public string? HomeLocation { get; set; }
        /// <summary>
        /// the sequence of the home location's putaway queue.
        /// </summary>
        public int HomeLocationSequence { get; set; }
        /// <summary>
        /// the derived putaway zone.
        /// </summary>
        public string? PutawayZone { get; set; }
        /// <summary>
        /// the sequence of the putaway zone for completing putaway sequentially. 
        /// </summary>
        public int PutawayZoneSequence { get; set; }
        /// <summary>
        /// whether or not the user needs to record a production date....
        /// </summary>
        public bool ItemRequiresProductionDate { get; set; }
        /// <summary>
        /// A string representation of any custom attribute recorded during the receiving operation.
        /// <para>Deprecated.</para>
        /// </summary>
        public string? Attributes { get; set; }
        /// <summary>
        /// the unit of measure of the item.
        /// </summary>
        public string? UOM { get; set; }
        /// <summary>
        /// List of custom attributes to record during a receipt operation and push to the mobile device.
        /// </summary>
        public List<SmAttribute>? AttributeList { get; set; }
    }

    /// <summary>
    /// Completes a putaway. ProductionDate is sent as a string here, while SmPoDetailReceive uses
    /// DateTime?, so its format is not checked by this type.
    /// </summary>
    public class SmPutawayComplete
    {
        public int PoDetailReceiptId { get; set; }
        public string? ToLocationName { get; set; }
        public int Quantity { get; set; }
        public string? UOM { get; set; }
        public int UserId { get; set; }
        public string? ProductionDate { get; set; }
    }

    /// <summary>
    /// Candidate location for putaway. Quantity is decimal, while MinQuantity and MaxQuantity are
    /// whole numbers.
    /// </summary>
    public class SmPutawayLocation
    {
        public int LocationId { get; set; }
        public string? LocationName { get; set; }
        public string? LocationDisplayName { get; set; }
        public string? Zone { get; set; }
        public int MinQuantity { get; set; }
        public int MaxQuantity { get; set; }
        public decimal Quantity { get; set; }
        public bool IsHomeLocation { get; set; }
        public bool IsDedicated { get; set; }
        public string? Attributes { get; set; }
        public int PutawaySequence { get; set; }
        public string? UOM { get; set; }
        public int LocationType { get; set; }
        public DateTime? CreateDateTime { get; set; }
    }

    /// <summary>
    /// Status is a plain int. Its meaning is not defined by this type.
    /// </summary>
    public class SmShippingBox
    {
        public int ShippingBoxId { get; set; }
        public int BoxNumber { get; set; }
        public string? Label { get; set; }
        public string? StagedLocation { get; set; }
        public int Status { get; set; }
        public decimal TotalCube { get; set; }
        public decimal TotalWeight { get; set; }
        public SmBoxConfig? BoxConfig { get; set; }
        public IEnumerable<SmShippingBoxItem>? ShippingBoxItems { get; set; }
    }

    public class SmShippingBoxItem
    {
        public int ShippingBoxItemId { get; set; }
        public int ShippingBoxId { get; set; }
        public int OrderDetailId { get; set; }
        public string? ItemNumber { get; set; }
        public string? DetailNote { get; set; }
        public string? ItemDescription { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// UOM is the enum here, unlike the string UOM values used on other box and order models.
        /// </summary>
        public UOM UOM { get; set; }
        public decimal TotalCube { get; set; }
        public decimal TotalWeight { get; set; }
        public string? LotNumber { get; set; }
        public string? SerialNumber { get; set; }
        public bool IsShort { get; set; }
    }

    public class SmBoxItemList
    {
        public List<SmShippingBoxItem>? BoxItems { get; set; }
    }

    /// <summary>
    /// Slots and ZoneRestrictions are public fields that start as empty lists. ReasonCodes is a
    /// property with no initializer and stays null until it is set.
    /// </summary>
    public class SmSlotHeader
    {
        public string? Item { get; set; }
        public string? Location { get; set; }
        public string? ItemUPC { get; set; }
        public string? ImageUrl { get; set; }
        public bool ItemRequiresProductionDate { get; set; }
        public bool ItemRequiresLot { get; set; }
        public List<SmReasonCode> ReasonCodes { get; set; }
        public List<SmSlot> Slots = new List<SmSlot>();
        public List<string> ZoneRestrictions = new List<string>();
    }

    public class SmSlot
    {
       public string? Item { get; set; }
       public string? ItemDescription { get; set; }
       public string? ImageUrl { get; set; }
       public string? Location { get; set; }
       public string? LocationDisplay { get; set; }
       public DateTime? DateCreated { get; set; }
       public decimal Quantity { get; set; }
       public decimal AvailableQty { get; set; }
       public bool IsHomeLocation { get; set; }
       public bool IsDedicated { get; set; }
       public string? UOM { get; set; }
       public int LocationId { get; set; }
       public int ItemMasterId { get; set; }
       public int LocationType { get; set; }
       public int PutawaySequence { get; set; }
       public int PickSequence { get; set; }
       public string? Lot { get; set; }
       public string? Zone { get; set; }
       public string? PutawayZone { get; set; }
       public string? Area { get; set; }
    }

    public class SmReasonCode
    {
        public int ReasonCodeType { get; set; }
        public string? Code { get; set; }
        public string? Description { get; set; }
    }

    /// <summary>
    /// Generic move or adjust request. CodeType is nullable, so ReasonCode can arrive without a
    /// type. ProductionDate is a string.
    /// </summary>
    public class SmOperation
    {
        public int UserId { get; set; }
        public string? Item { get; set; }
        public string? Location { get; set; }
        public string? ToLocation { get; set; }
        public int Quantity { get; set; }
        public UOM UOM { get; set; }
        public bool LocationEmpty { get; set; }
        public string? PoNumber { get; set; }
        public string? ProductionDate { get; set; }
        public string? ReasonCode { get; set; }
        public ReasonCodeType? CodeType { get; set; }
        public string? Lot { get; set; }
        
    }
}
