/*
 * Lists the data sources a chart can be built from, numbered 0 to 27 with no gaps. Only
 * AvailableOrders and OrderStatusBreakdown carry a Description attribute, and its text is the same
 * as the member name. Code that reads Description will find none on the other members.
 */
using System.ComponentModel;

namespace TorroRa.Objects.Enums
{
    /// <summary>
    /// AvailableOrders = 0
    /// AvailableOrdersBreakDown = 1
    /// PicksPerHourBreakDown = 2
    /// AvailableOrdersByPickZone = 3
    /// OrderStatusBreakdown = 4
    /// PicksTodayUser = 5
    /// PutawaysTodayUser = 6
    /// PutsToday = 7
    /// InventoryManagmentByHour = 8
    /// OutstandingReplenisments = 9
    /// OutstandingCycleCounts = 10
    /// RecivingPutaways = 11
    /// PicksPerDayBreakDown = 12
    /// PickedPackedVerifiedLast7Days = 13
    /// OrdersCreatedCompletedByMonth = 14
    /// Visualizationdata = 15
    /// VisualizationdataLineChart = 16
    /// PicksTodayUserByHour = 17
    /// ReplenishmentsUserHour = 18
    /// StagingByOrder = 19
    /// EnRouteByOrder = 20
    /// PoPutawayDetails = 21
    /// StagingByLocation = 22,
    /// CustomChart = 23,
    /// PackOneTodayUserByHour = 24,
    /// PackOnePerHourBreakDown = 25,
    /// PackingBoxCompleteTodayUserByHour = 26,
    /// PackingBoxCompletePerHourBreakDown = 27
    /// </summary>
    public enum ChartSource
    {
        /// <summary>
        /// The description repeats the member name exactly.
        /// </summary>
        [Description("AvailableOrders")]
        AvailableOrders = 0,
        
        /// <summary>
        /// From here on, only OrderStatusBreakdown carries a Description.
        /// </summary>
        AvailableOrdersBreakDown = 1,
        
        PicksPerHourBreakDown = 2,
        
        AvailableOrdersByPickZone = 3,
        
        [Description("OrderStatusBreakdown")]
        OrderStatusBreakdown = 4,
        
        PicksTodayUser = 5,
        
        PutawaysTodayUser = 6,
        
        PutsToday = 7,
        
        InventoryManagmentByHour = 8,
        
        OutstandingReplenisments = 9,
        
        OutstandingCycleCounts = 10,

        RecivingPutaways = 11,

        PicksPerDayBreakDown = 12,

        PickedPackedVerifiedLast7Days = 13,

        OrdersCreatedCompletedByMonth = 14,

        Visualizationdata = 15,

        VisualizationdataLineChart = 16,

        PicksTodayUserByHour = 17,

        ReplenishmentsUserHour = 18,

        StagingByOrder = 19,

        EnRouteByOrder = 20,
        
        PoPutawayDetails = 21,
        
        StagingByLocation = 22,
        
        /// <summary>
        /// CustomChart sits between the staging and pack sources by number; later members continue
        /// the sequence from 24.
        /// </summary>
        CustomChart = 23,
        
        PackOneTodayUserByHour = 24,

        PackOnePerHourBreakDown = 25,
        
        PackingBoxCompleteTodayUserByHour = 26,

        /// <summary>
        /// The last value is 27; the summary comment above repeats every number, so a new member
        /// means updating that list as well.
        /// </summary>
        PackingBoxCompletePerHourBreakDown = 27
    }
}
