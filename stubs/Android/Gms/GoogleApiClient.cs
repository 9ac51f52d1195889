// Stand-in for Google Play services' Android.Gms.Common (ConnectionResult), Android.Gms.Common.Apis (GoogleApiClient, Api) and
// Android.Gms.Location (LocationServices, FusedLocationApi): Connect posts OnConnected to the UI thread (never inline);
// GetLastLocation gives the device's location (Android.Host.PlayServices.DeviceLocation), null while none is set.
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Android.Gms.Common
{
	public class ConnectionResult : Java.Lang.Object { }
}

namespace Android.Gms.Common.Apis
{
	public sealed class Api : Java.Lang.Object { internal Api() { } }

	public class GoogleApiClient : Java.Lang.Object
	{
		public interface IConnectionCallbacks { void OnConnected(Bundle connectionHint); void OnConnectionSuspended(int cause); }
		public interface IOnConnectionFailedListener { void OnConnectionFailed(ConnectionResult result); }

		readonly List<IConnectionCallbacks> callbacks;
		bool connecting;
		GoogleApiClient(List<IConnectionCallbacks> callbacks) { this.callbacks = callbacks; }
		public bool IsConnected { get; private set; }

		/// <summary>Starts connecting; the callbacks' OnConnected is posted to the UI thread unless Disconnect comes first.</summary>
		public void Connect()
		{
			if (connecting || IsConnected) return;
			connecting = true;
			Android.App.Application.SynchronizationContext.Post(_ =>
			{
				if (!connecting) return;
				connecting = false;
				IsConnected = true;
				foreach (var c in callbacks.ToArray()) c.OnConnected(null);
			}, null);
		}

		public void Disconnect() { connecting = false; IsConnected = false; }

		public class Builder : Java.Lang.Object
		{
			readonly List<IConnectionCallbacks> callbacks = new List<IConnectionCallbacks>();
			public Builder(Context context) { }
			public Builder AddApi(Api api) => this;
			public Builder AddConnectionCallbacks(IConnectionCallbacks listener) { callbacks.Add(listener); return this; }
			// Play services are always available on this device, so a connection never fails.
			public Builder AddOnConnectionFailedListener(IOnConnectionFailedListener listener) => this;
			public GoogleApiClient Build() => new GoogleApiClient(new List<IConnectionCallbacks>(callbacks));
		}
	}
}

namespace Android.Gms.Location
{
	using Android.Gms.Common.Apis;

	public interface IFusedLocationProviderApi
	{
		Android.Locations.Location GetLastLocation(GoogleApiClient client);
	}

	public static class LocationServices
	{
		public static Api API { get; } = new Api();
		public static IFusedLocationProviderApi FusedLocationApi { get; } = new Fused();

		sealed class Fused : IFusedLocationProviderApi
		{
			public Android.Locations.Location GetLastLocation(GoogleApiClient client)
			{
				if (!client.IsConnected) throw new Java.Lang.IllegalStateException("GoogleApiClient is not connected yet.");
				var l = Android.Host.PlayServices.DeviceLocation;
				return l == null ? null : new Android.Locations.Location("fused") { Latitude = l.Latitude, Longitude = l.Longitude };
			}
		}
	}
}
