/*
 * Fetches a single last-known device location through the Google Play services fused location API.
 * Setup builds a client that uses this object for its connection and failure callbacks, then
 * starts connecting. When OnConnected fires, the location is stored for GetCurrentLocation, raised
 * through LocationChanged, and the client disconnects. GetCurrentLocation returns null until that
 * callback has run. Getting a newer fix needs another Setup call.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Gms.Common.Apis;
using Android.Locations;
using Android.Gms.Location;
using Android.Gms.Common;

namespace Android.Interfaces
{
	public class AndroidLocationManager : Java.Lang.Object, ILocationManager, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener
	{
		public delegate void LocationChangedEventHandler(object source, LocationChangedEventArgs e);
		public event LocationChangedEventHandler LocationChanged;

		GoogleApiClient client;
		Location currentLocation;

		public AndroidLocationManager()
		{

		}

		public Location GetCurrentLocation()
		{
			return currentLocation;
		}

		public void Setup()
		{
			client = new GoogleApiClient.Builder(AutofacApp.AppContext)
				.AddApi(LocationServices.API)
				.AddConnectionCallbacks(this)
				.AddOnConnectionFailedListener(this)
				.Build();

			client.Connect();
		}
			
		public void OnConnected(Bundle connectionHint)
		{
			var location = LocationServices.FusedLocationApi.GetLastLocation(client);
			currentLocation = location;
			// With no subscriber the location is only kept; the event may carry a null Location.
			LocationChanged?.Invoke(this, new LocationChangedEventArgs() { Location = location});
			// Disconnecting right after the first read makes each Setup yield at most one
			// location, with no ongoing updates.
			client.Disconnect();
		}

		public void OnConnectionSuspended(int cause)
		{

		}

		public void OnConnectionFailed(ConnectionResult result)
		{
			
		}
	}
}
