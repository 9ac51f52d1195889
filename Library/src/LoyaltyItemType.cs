/*
 * Kinds of loyalty entries: a points balance (0, the default) or an offer.
 */
namespace Library
{
    public enum LoyaltyItemType
    {

        Balance = 0,

        Offer = 1

    }

}
