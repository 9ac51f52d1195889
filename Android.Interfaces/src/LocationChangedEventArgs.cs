/*
 * Event data that carries an Android Location, which is set through its property after
 * construction.
 */
using System;

using Android.Locations;

namespace Android.Interfaces
{
    public class LocationChangedEventArgs : EventArgs
    {
        public LocationChangedEventArgs()
        {
        }

        public Location Location { get; set; }
    }
}
