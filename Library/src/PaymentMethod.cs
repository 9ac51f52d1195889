namespace Library
{
    /// <summary>
    /// A saved payment card; Id tells the back end which one to remove.
    /// </summary>
    public class PaymentMethod
    {
        public PaymentMethod()
        {
        }

        public int Id { get; set; }

        public CardType CardType { get; set; }

        public string LastFourDigits { get; set; }

        public int ExMonth { get; set; }

        public int ExYear { get; set; }
    }
}
