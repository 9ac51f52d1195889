/*
 * Device push token, app identifier and OS type sent to register for notifications.
 */
namespace Library
{
    public class RegisterPushRequest
    {
        public RegisterPushRequest()
        {
        }

        public string AppIdentifier { get; set; }

        public string Token { get; set; }

        public DeviceOsType OsType { get; set; }
    }
}
