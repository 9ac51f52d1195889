namespace Library
{
    /// <summary>
    /// Sent as JSON when the app checks in at start.
    /// </summary>
    public class CheckInRequest
    {
        public CheckInRequest()
        {
        }

        public string AppIdentifier { get; set; }

        public DeviceOsType DeviceOsType { get; set; }
    }
}
