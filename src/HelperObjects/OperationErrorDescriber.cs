namespace TorroRa.Objects.HelperObjects
{
    /// <summary>
    /// Service to enable localization for application specific messages returned by <see cref="OperationResult"/>
    /// </summary>
    public class OperationErrorDescriber
    {
        /// <summary>
        /// Returns the default <see cref="OperationError"/>.
        /// </summary>
        /// <returns>The default <see cref="OperationError"/>.</returns>
        public virtual OperationError DefaultError()
        {
            // Description comes from Resources, so the text follows the current UI culture while
            // Code stays a fixed string that callers can compare against.
            return new OperationError(Resources.DefaultError, "DefaultError");
        }

        /// <summary>
        /// An error to cover scenarios where the database rejects a change due to concurrency
        /// </summary>
        /// <returns>Error message</returns>
        public virtual OperationError ConcurrencyFailure()
        {
            // Methods and properties are virtual so a subclass can replace the wording without
            // changing the codes.
            return new OperationError(Resources.ConcurrencyFailure, "ConcurrencyFailure");
        }

        /// <summary>
        /// Returned when item has inventory
        /// </summary>
        /// <returns>Error message</returns>
        public virtual OperationError ItemStillHasInventoryError => new OperationError(Resources.ItemStillHasInventoryError, "ItemStillHasInventoryError");

        /// <summary>
        /// Returned when item has open orders
        /// </summary>
        /// <returns>Error message</returns>
        public virtual OperationError ItemHasOpenOrdersError => new OperationError(Resources.ItemHasOpenOrdersError, "ItemHasOpenOrdersError");

        /// <summary>
        /// Returned when item is in an open PO
        /// </summary>
        /// <returns>Error message</returns>
        public virtual OperationError ItemIsPartOfAnOpenPo => new OperationError(Resources.ItemIsOnOpenPOsError, "ItemIsPartOfAnOpenPo");

        /// <summary>
        /// Returned when a location is invalid
        /// </summary>
        /// <returns>Error message</returns>
        public virtual OperationError LocationNotFound => new OperationError(Resources.LocationNotFound, "LocationNotFound");

        /// <summary>
        /// Returned when item alias is not found
        /// </summary>
        /// <returns>Error message</returns>
        public virtual OperationError ItemAliasNotFound => new OperationError(Resources.ItemAliasNotFound, "ItemAliasNotFound");

        /// <summary>
        /// Returned when item alias belongs to an item
        /// </summary>
        /// <returns>Error message</returns>
        public virtual OperationError ItemAliasBelongsToItem => new OperationError(Resources.ItemAliasBelongsToItem, "ItemAliasBelongsToItem");

        /// <summary>
        /// Returned when item is not found
        /// </summary>
        /// <returns>Error message</returns>
        public virtual OperationError ItemNotFound => new OperationError(Resources.ItemNotFound, "ItemNotFound");

        /// <summary>
        /// Returned when order is not found
        /// </summary>
        /// <returns>Error message</returns>
        public virtual OperationError OrderNotFound => new OperationError(Resources.OrderNotFound, "OrderNotFound");

        /// <summary>
        /// Gets the error for when the order is active.
        /// </summary>
        public virtual OperationError OrderIsActive => new OperationError(Resources.OrderIsActive, "OrderIsActive");

        /// <summary>
        /// Gets the error for when the batch is active.
        /// </summary>
        public virtual OperationError BatchIsActive => new OperationError(Resources.BatchIsActive, "BatchIsActive");

        /// <summary>
        /// Gets the error for when the batch has incomplete headers.
        /// </summary>
        public virtual OperationError BatchHasIncompleteHeaders => new OperationError(Resources.BatchHasIncompleteHeaders, "BatchHasIncompleteHeaders");

        /// <summary>
        /// Gets the error for when the order is part of a batch.
        /// </summary>
        public virtual OperationError OrderIsPartOfBatch => new OperationError(Resources.OrderIsPartOfBatch, "OrderIsPartOfBatch");

        /// <summary>
        /// Gets the error for when the order has details with pick active.
        /// </summary>
        public virtual OperationError OrderHasDetailsWithPickActive => new OperationError(Resources.OrderHasDetailsWithPickActive, "OrderHasDetailsWithPickActive");

        /// <summary>
        /// Gets the error for when the device id is already registered.
        /// </summary>
        public virtual OperationError DeviceAddressAlreadyRegistered => new OperationError(Resources.DeviceIdAlreadyRegistered, "DeviceAddressAlreadyRegistered");

        /// <summary>
        /// Gets the error for when there is a validation exception in the device.
        /// </summary>
        public virtual OperationError DeviceValidationError => new OperationError(Resources.DeviceValidationError, "DeviceValidationError");
        
        /// <summary>
        /// Gets the error for when the maximum number of devices is reached.
        /// </summary>
        public virtual OperationError MaxDevicesError => new OperationError(Resources.MaxDevices, "MaxDevicesError");
    }
}
