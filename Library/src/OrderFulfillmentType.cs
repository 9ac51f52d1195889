namespace Library
{
    /// <summary>
    /// Order fulfillment types
    /// </summary>
    public enum OrderFulfillmentType
    {

        /// <summary>
        /// Numbering starts at 1; zero is not a valid value.
        /// </summary>
        CustomerPickup = 1,

        MerchantDelivery = 2,

        CourierDelivery = 3

    }

}
