/*
 * Batch states with display descriptions; values are explicit, and Available is 0, so it is the
 * default for an unset status.
 */
using System.ComponentModel;

namespace TorroRa.Objects.Enums
{
    public enum BatchStatus
    {
        [Description("Available")]
        Available = 0,
    
        /// <summary>
        /// Not Used
        /// </summary>
        [Description("In Process")]
        InProcess = 1,
    
        /// <summary>
        /// Not Used
        /// </summary>
        [Description("Closed")]
        Closed = 2,
    
        [Description("Hold")]
        Hold = 3
    }
}
