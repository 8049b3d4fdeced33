/*
 * Host trigger modes with Display labels for showing them, Disabled being the zero default.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorroRa.Objects.Enums
{
    public enum HostTriggerStatus
    {
        [Display(Name = "Disabled")]
        Disabled = 0,
        [Display(Name = "Send To URL")]
        SendToURL = 1,
        [Display(Name = "Send To Queue")]
        SendToQueue = 2
    }
}
