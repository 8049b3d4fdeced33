/*
 * Maps one PresentationColor value to a color code and a separate text color code.
 */
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class ColorConfig : BaseEntity
    {
        public string ColorCode { get; set; }

        public string TextColorCode { get; set; }

        public PresentationColor Color { get; set; }
    }
}
