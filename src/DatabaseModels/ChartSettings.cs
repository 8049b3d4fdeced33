/*
 * Describes one configurable chart: its title, type and data source, its order among charts, its
 * size in grid blocks, and its refresh and page timers, plus four free-form strings for
 * chart-specific values. Required on the int and enum properties only rejects null, which those
 * types can never be, so a zero value still passes validation.
 */
using System.ComponentModel.DataAnnotations;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class ChartSettings : BaseEntity
    {
        [Required]
        public string Title { get; set; }

        [Required]
        public ChartType ChartType { get; set; }

        [Required]
        public ChartSource Source { get; set; }

        [Required]
        public int ChartSequence { get; set; }

        [Required]
        public int BlockRows { get; set; }

        [Required]
        public int BlockColumns { get; set; }

        [Required]
        public int RefreshTime { get; set; }

        [Required]
        public int PageTime { get; set; }

        //Customizable values, this could be Axis Data or Begin/End size values, etc.
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public string Custom4 { get; set; }
    }
}
