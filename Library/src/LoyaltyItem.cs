/*
 * One loyalty list entry, built in one of two shapes: points and redemptions, or a message and
 * image URL. The constructor chosen sets those fields and leaves the rest at 0 or null.
 */
namespace Library
{
    public class LoyaltyItem
    {
        public LoyaltyItem(LoyaltyItemType type, int points, int redemptions) {
            ItemType = type;
            Points = points;
            Redemptions = redemptions;
        }

        public LoyaltyItem(LoyaltyItemType type, string message, string imageUrl)
        {
            ItemType = type;
            Message = message;
            ImageUrl = imageUrl;
        }

        public LoyaltyItemType ItemType { get; set; }

        public int Points { get; set; }

        public int Redemptions { get; set; }

        public string Message { get; set; }

        public string ImageUrl { get; set; }
    }
}
