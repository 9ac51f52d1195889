/*
 * Contract for a location source offering the current Android Location on demand and a
 * LocationChanged event typed by AndroidLocationManager's handler.
 */
using Android.Locations;
using Android.OS;
using Android.Content.PM;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.Widget;
using System.Runtime;

namespace Android.Interfaces
{
    public interface ILocationManager
    {
        event AndroidLocationManager.LocationChangedEventHandler LocationChanged;

        Location GetCurrentLocation();
        void Setup();
    }
}
