using System.Collections.Generic;

namespace Library
{
    /// <summary>
    /// A restaurant site of a merchant, with its coordinates and opening hour spans.
    /// </summary>
    public class MerchantLocation
    {
        public int Id { get; set; }

        public string LocationName { get; set; }

        public string Address1 { get; set; }

        public string Phone1 { get; set; }

        public double GeoLat { get; set; }

        public double GeoLon { get; set; }

        public IList<HourSpan> HourSpans { get; set; }
    }
}
