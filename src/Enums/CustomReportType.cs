/*
 * Report kinds with implicit values; None is 0 and TelerikCustom is 4.
 */
namespace TorroRa.Objects.Enums
{
    public enum CustomReportType
    {
        None = 0,
    
        InstaLink,
    
        PowerBI,
    
        Telerik,
    
        TelerikCustom
    }
}
