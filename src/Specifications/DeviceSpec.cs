/*
 * Builds query specifications for devices, with lookups by id, name, device key and MAC address,
 * plus search and filtering. Most factories can include the device's Location and PrintStation.
 * The NotId variants match other devices sharing a name or MAC address. Filter and
 * FilterByCriteria resolve a sort column by name at runtime through TypeDescriptor and SortKey.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Specifications {
    public class DeviceSpec : BaseSpecification<Device> {
        public static DeviceSpec All(bool includeLocation = false, bool includePrintStation = false) {
            var result = new DeviceSpec(i => true);
            // Results are ordered by Name whatever include flags are passed.
            result.ApplyOrderBy(i => i.Name);
            if (includeLocation) result.AddInclude(i => i.Location);
            if (includePrintStation) result.AddInclude(i => i.PrintStation);
            return result;
        }

        public static DeviceSpec ById(int id, bool includeLocation = false, bool includePrintStation = false) {
            var result = new DeviceSpec(i => i.Id == id);
            if (includeLocation) result.AddInclude(i => i.Location);
            if (includePrintStation) result.AddInclude(i => i.PrintStation);
            return result;
        }

        public static DeviceSpec ByDeviceKey(string deviceKey) {
            // This lookup always includes Location and PrintStation, with no flags.
            var result = new DeviceSpec(i => i.DeviceKey.Equals(deviceKey));
            result.AddInclude(d => d.Location);
            result.AddInclude(d => d.PrintStation);
            return result;
        }

        public static DeviceSpec ByName(string name) {
            return new DeviceSpec(i => i.Name.Equals(name));
        }

        public static DeviceSpec WithNonNullLocations() {
            // Selects only devices that have a location assigned.
            return new DeviceSpec(i => i.LocationId != null);
        }

        public static DeviceSpec WithoutDeveloperDevice(bool includeLocation = false, bool includePrintStation = false) {
            // Leaves out devices whose MacAddress is exactly "DEVELOPER_DEVICE".
            var result = new DeviceSpec(i => i.MacAddress != "DEVELOPER_DEVICE");
            if (includeLocation) result.AddInclude(i => i.Location);
            if (includePrintStation) result.AddInclude(i => i.PrintStation);
            return result;
        }

        public static DeviceSpec Search(string term, int skip, int take) {
            // A device matches if the lower-cased term appears in either its Name or its
            // DeviceKey. The term "ab" matches the name "Scanner-AB".
            var result = new DeviceSpec(d => d.Name.ToLower().Contains(term.ToLower()) || d.DeviceKey.ToLower().Contains(term.ToLower()));
            result.ApplyPaging(skip, take);
            result.ApplyOrderBy(d => d.Name);
            return result;
        }

        public static DeviceSpec ByNameAndNotId(string name, int notEqualToId) {
            // Name "D1" with id 3 matches device 8 named "D1" but not device 3 itself.
            return new DeviceSpec(d => d.Name.Equals(name) && d.Id != notEqualToId);
        }

        public static DeviceSpec ByMacAddressAndNotId(string macAddress, int notEqualToId) {
            return new DeviceSpec(d => d.MacAddress == macAddress && d.Id != notEqualToId);
        }

        public static DeviceSpec ByMacAddress(string macAddress) {
            return new DeviceSpec(d => d.MacAddress.Equals(macAddress));
        }

        public static DeviceSpec Filter(string sortBy, bool sortAscending, int? skip, int? take) {
            var result = new DeviceSpec(i => true);
            if (skip != null && take != null)
                result.ApplyPaging((int) skip, (int) take);
            // Without a sort column the spec is returned as is, paged or not.
            if (sortBy == null) return result;
            // Case-insensitive property lookup; an unknown sortBy gives null and no ordering.
            var prop = TypeDescriptor.GetProperties(typeof(Device)).Find(sortBy, true);
            if (sortAscending)
                result.ApplyOrderBy(SortKey(prop));
            else
                result.ApplyOrderByDescending(SortKey(prop));
            return result;
        }

        public static DeviceSpec FilterByCriteria(string sortBy, bool sortAscending, int? skip, int? take, Expression<Func<Device, bool>> criteria) {
            // Works like Filter, except the caller's criteria replace the match-all filter.
            var result = new DeviceSpec(criteria);
            if (skip != null && take != null)
                result.ApplyPaging((int) skip, (int) take);
            if (sortBy == null) return result;
            var prop = TypeDescriptor.GetProperties(typeof(Device)).Find(sortBy, true);
            if (sortAscending)
                result.ApplyOrderBy(SortKey(prop));
            else
                result.ApplyOrderByDescending(SortKey(prop));
            return result;
        }

        protected DeviceSpec(Expression<Func<Device,bool>> criteria) : base(criteria) { }
    }
}
