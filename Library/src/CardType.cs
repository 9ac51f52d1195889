/*
 * Payment card brands; Undefined is 0, the default value of an unset field.
 */
namespace Library
{
    public enum CardType
    {

        Undefined = 0,

        Visa = 1,

        Master = 2,

        Disc = 3,

        Amex = 4

    }

}
