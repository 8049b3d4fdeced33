/*
 * Box shapes with display descriptions; implicit numbering makes Carton 0, Pouch 1 and Envelope 2.
 */
using System.ComponentModel;

namespace TorroRa.Objects.Enums
{
    public enum BoxType
    {
        [Description("Carton")]
        Carton = 0,
    
        [Description("Pouch")]
        Pouch,
    
        [Description("Envelope")]
        Envelope
    }
}
