using System;

namespace Library
{
    /// <summary>
    /// A past order. The back end fills Location with the location's Id only; MerchantLocation is
    /// set by the app from the fetched locations.
    /// </summary>
    public class Order
    {
        public Order()
        {
        }

        public int Id { get; set; }

        public MerchantLocation Location { get; set; }

        public MerchantLocation MerchantLocation { get; set; }

        public DateTime OrderDate { get; set; }

        public decimal Total { get; set; }

        public string ItemsString { get; set; }
    }
}
