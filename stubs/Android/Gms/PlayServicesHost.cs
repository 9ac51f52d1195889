// Part of the Android stand-in's host side (not a real API): the device's location for Google Play services' fused provider and
// maps, and the taps on a map's markers and info windows. Call the click helpers on the UI thread, as a touch would arrive.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.Views;

namespace Android.Host
{
	public static class PlayServices
	{
		static volatile Location deviceLocation;

		/// <summary>The device's location (FusedLocationApi.GetLastLocation gives a copy); null while none is set. Setting it tells maps showing my location.</summary>
		public static Location DeviceLocation
		{
			get => deviceLocation;
			set
			{
				deviceLocation = value == null ? null : new Location(value);
				lock (GoogleMap.All)
				{
					GoogleMap.All.RemoveAll(w => !w.TryGetTarget(out _));
					foreach (var w in GoogleMap.All) if (w.TryGetTarget(out var m)) m.MyLocationChanged();
				}
			}
		}

		/// <summary>The map a map view (the view a MapFragment shows) holds; null for any other view.</summary>
		public static GoogleMap MapOf(View view) => (view as MapView)?.Map;

		/// <summary>The map's markers in the order they were added.</summary>
		public static IReadOnlyList<Marker> Markers(GoogleMap map) => map.Markers.ToArray();

		/// <summary>Taps a marker: its map's marker-click listener runs; unless that returns true (the return value), the info window opens.</summary>
		public static bool ClickMarker(Marker marker) => marker.Map.ClickMarker(marker);

		/// <summary>Taps a marker's info window: its map's info-window listener runs; false, and nothing happens, when the window is not open.</summary>
		public static bool ClickInfoWindow(Marker marker) => marker.Map.ClickInfoWindow(marker);
	}
}
