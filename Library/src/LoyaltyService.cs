/*
 * Supplies loyalty data from fixed values, with no input and no service calls. GetItems builds a
 * new list of one balance followed by two offers, and GetSlideImages builds a new list of three
 * image file names.
 */
using System.Collections.Generic;

namespace Library
{
    public class LoyaltyService
    {
        public LoyaltyService()
        {
        }

        public List<LoyaltyItem> GetItems()
        {
            var items = new List<LoyaltyItem>();
            LoyaltyItem balance = new LoyaltyItem(LoyaltyItemType.Balance, 1200, 3);
            LoyaltyItem offer1 = new LoyaltyItem(LoyaltyItemType.Offer,
                "BEN & JERRY'S EARNS YOU 600 BONUS POINTS!", "star.png");
            LoyaltyItem offer2 = new LoyaltyItem(LoyaltyItemType.Offer, 
                "ANY SIZE COFFEE OR CAPPUCCINO: 1000 points","tag.png");
            // The list holds the balance at index 0 (1200 points, 3 redemptions), followed by the
            // two offers in the order they were created.
            items.AddRange(new[] { balance, offer1, offer2 });
            return items;
        }

        public List<string> GetSlideImages()
        {
            var items = new List<string>();
            items.Add("breakfast.png");
            items.Add("subs.png");
            items.Add("chicken.png");
            return items;
        }
    }
}
