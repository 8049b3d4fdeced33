/*
 * Chart styles numbered 0 to 6, each with a display Description; the member names start with a
 * lowercase letter.
 */
using System.ComponentModel;

namespace TorroRa.Objects.Enums
{
    public enum ChartType
    {
        [Description("Horizontal Bar Chart")]
        barChart = 0,

        [Description("Vertical Bar Chart")]
        vertChart = 1,

        /// <summary>
        /// The description contains an en dash, not a hyphen.
        /// </summary>
        [Description("Bar Chart – 2nd type (bubble)")]
        barChart2 = 2,

        [Description("Pie Chart")]
        pieChart = 3,

        [Description("Line Chart")]
        lineChart = 4,

        [Description("Block Chart")]
        blockChart = 5,

        [Description("Grouped Bar Chart")]
        groupedBarChart = 6
    }
}
