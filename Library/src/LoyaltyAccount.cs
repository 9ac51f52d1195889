namespace Library
{
    /// <summary>
    /// A reward card held by the user; Track is the text shown as the card's QR code.
    /// </summary>
    public class LoyaltyAccount
    {
        public LoyaltyAccount()
        {
        }

        public string AccountNumber { get; set; }

        public decimal UsdBalance { get; set; }

        public int PointBalance { get; set; }

        public string Track { get; set; }
    }
}
