/*
 * Order kinds stored as a byte; after GroupOrder (6), the values jump to Catering 10 and Event 20.
 */
namespace Library
{
    /// <summary>
    /// Order type
    /// </summary>
    public enum OrderType : byte
    {

        DineIn = 1,

        CarryOut = 2,

        Curbside = 3,

        Delivery = 4,

        DailyDelivery = 5,

        GroupOrder = 6,

        Catering = 10,

        Event = 20

    }

}
