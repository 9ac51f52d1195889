/*
 * Order states stored as a byte: Draft 0 through Complete 3, then Cancelled at 10.
 */
namespace Library
{
    /// <summary>
    /// Order status
    /// </summary>
    public enum OrderStatus : byte
    {

        Draft = 0,

        New = 1,

        Confirmed = 2,

        Complete = 3,

        Cancelled = 10

    }

}
