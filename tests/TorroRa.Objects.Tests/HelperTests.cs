/*
 * Covers the JSON and byte-array extensions on a Zone, the mapping between UOM values and their
 * short codes, and the lookup of Apple device model codes.
 */
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;
using TorroRa.Objects.Extensions;
using TorroRa.Objects.HelperObjects;
using Xunit;

namespace TorroRa.Objects.Tests
{
    public class HelperTests
    {
        [Fact]
        public void ObjectsRoundTripThroughJsonBytes()
        {
            // Null serializes to an empty string, and ToJson output spans several lines.
            Assert.Equal(string.Empty, ((object)null).ToJson());
            Assert.Contains("\n", new Zone { Name = "Bulk" }.ToJson());

            var bytes = new Zone { Id = 4, Name = "Bulk", Type = ZoneType.Putaway }.ToByteArray();
            // The byte round trip must keep Id, Name and the enum Type.
            var zone = bytes.FromByteArray<Zone>();
            Assert.Equal(4, zone.Id);
            Assert.Equal("Bulk", zone.Name);
            Assert.Equal(ZoneType.Putaway, zone.Type);
            // ToByteArray on null returns null instead of throwing.
            Assert.Null(((object)null).ToByteArray());
        }

        [Fact]
        public void UnitsOfMeasureConvertToAndFromTheirCodes()
        {
            Assert.Equal("EA", UOM.Each.ToUOMString());
            Assert.Equal("CS", UOM.Case.ToUOMString());
            // A value with no code falls back to its number as text.
            Assert.Equal("7", ((UOM)7).ToUOMString());

            Assert.Equal(UOM.Case, UOMExtentions.StringToUom("cs"));
            Assert.Equal(UOM.Each, UOMExtentions.StringToUom("Ea"));
            // Parsing ignores case, and an unknown code such as PLT falls back to Each.
            Assert.Equal(UOM.Each, UOMExtentions.StringToUom("PLT"));
        }

        [Fact]
        public void AppleModelCodesHaveCommonNames()
        {
            var models = new AppleDeviceModels();

            Assert.Equal("iPhone 7", models.GetModelCommonName("iPhone9,1"));
            // The model lookup is case-sensitive: a lower-cased code gives "Error", while empty or
            // null input gives an empty string.
            Assert.Equal("Error", models.GetModelCommonName("iphone9,1"));
            Assert.Equal("", models.GetModelCommonName(""));
            Assert.Equal("", models.GetModelCommonName(null));
        }
    }
}
