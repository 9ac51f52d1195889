// Stand-in for Google Play services' Android.Gms.Maps (MapFragment, MapView, GoogleMap, CameraUpdateFactory): nothing is drawn;
// the map keeps its markers and camera. GetMapAsync posts OnMapReady to the UI thread, followed once by the first camera change
// (the map's layout); AnimateCamera posts a camera change. The listeners in force when a change is delivered receive it.
// Marker and info-window taps come from the host (Android.Host.PlayServices.ClickMarker / ClickInfoWindow).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Views;

namespace Android.Gms.Maps
{
	public interface IOnMapReadyCallback { void OnMapReady(GoogleMap googleMap); }

	public class MapFragment : Android.App.Fragment
	{
		readonly GoogleMap map = new GoogleMap();
		public MapFragment() { }
		public static MapFragment NewInstance() => new MapFragment();
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => new MapView(inflater.Context) { Map = map };
		public void GetMapAsync(IOnMapReadyCallback callback) => map.Post(() => { callback.OnMapReady(map); map.LaidOut(); });
	}

	/// <summary>The view a map fragment shows; Android.Host.PlayServices.MapOf gives its map.</summary>
	public class MapView : Android.Widget.FrameLayout
	{
		public MapView(Context context) : base(context) { }
		internal GoogleMap Map = new GoogleMap();
	}

	public sealed class GoogleMap : Java.Lang.Object
	{
		public interface IOnMarkerClickListener { bool OnMarkerClick(Marker marker); }
		public interface IOnInfoWindowClickListener { void OnInfoWindowClick(Marker marker); }
		public interface IOnCameraChangeListener { void OnCameraChange(CameraPosition position); }
		public class MyLocationChangeEventArgs : EventArgs
		{
			public MyLocationChangeEventArgs(Android.Locations.Location location) { }
		}

		internal readonly List<Marker> Markers = new List<Marker>();
		IOnMarkerClickListener markerClick;
		IOnInfoWindowClickListener infoWindowClick;
		IOnCameraChangeListener cameraChange;
		bool laidOut, myLocationEnabled;
		internal static readonly List<WeakReference<GoogleMap>> All = new List<WeakReference<GoogleMap>>();
		internal GoogleMap() { lock (All) All.Add(new WeakReference<GoogleMap>(this)); }

		public CameraPosition CameraPosition { get; private set; } = new CameraPosition(new LatLng(0, 0), 0, 0, 0);
		/// <summary>While on, the device's location (when it has one) is sent to MyLocationChange, now and on each change.</summary>
		public bool MyLocationEnabled { get => myLocationEnabled; set { myLocationEnabled = value; if (value) MyLocationChanged(); } }
		public event EventHandler<MyLocationChangeEventArgs> MyLocationChange;
		internal void MyLocationChanged() => Post(() =>
		{
			var l = Android.Host.PlayServices.DeviceLocation;
			if (myLocationEnabled && l != null) MyLocationChange?.Invoke(this, new MyLocationChangeEventArgs(new Android.Locations.Location(l)));
		});

		public Marker AddMarker(MarkerOptions options)
		{
			var m = new Marker(this) { Position = options.Position, Title = options.Title, Snippet = options.Snippet };
			Markers.Add(m);
			return m;
		}

		public void AnimateCamera(CameraUpdate update)
		{
			CameraPosition = update.Apply(CameraPosition);
			Post(() => cameraChange?.OnCameraChange(CameraPosition));
		}

		public void SetOnMarkerClickListener(IOnMarkerClickListener listener) => markerClick = listener;
		public void SetOnInfoWindowClickListener(IOnInfoWindowClickListener listener) => infoWindowClick = listener;
		public void SetOnCameraChangeListener(IOnCameraChangeListener listener) => cameraChange = listener;

		internal void Post(Action a) => Android.App.Application.SynchronizationContext.Post(_ => a(), null);
		internal void LaidOut()
		{
			if (laidOut) return;
			laidOut = true;
			Post(() => cameraChange?.OnCameraChange(CameraPosition));
		}

		/// <summary>A tap on a marker: the listener first; unless it returns true, the map shows the info window and centres on the marker.</summary>
		internal bool ClickMarker(Marker m)
		{
			if (markerClick != null && markerClick.OnMarkerClick(m)) return true;
			m.ShowInfoWindow();
			AnimateCamera(new CameraUpdate(c => new CameraPosition(m.Position, c.Zoom, c.Tilt, c.Bearing)));
			return false;
		}

		/// <summary>A tap on a marker's info window; false (nothing happens) when that window is not shown.</summary>
		internal bool ClickInfoWindow(Marker m)
		{
			if (!m.IsInfoWindowShown) return false;
			infoWindowClick?.OnInfoWindowClick(m);
			return true;
		}
	}

	public sealed class CameraUpdate : Java.Lang.Object
	{
		internal readonly Func<CameraPosition, CameraPosition> Apply;
		internal CameraUpdate(Func<CameraPosition, CameraPosition> apply) { Apply = apply; }
	}

	public static class CameraUpdateFactory
	{
		// The map is taken to fill the device's nominal 1080x1920 px screen.
		const double MapWidth = 1080, MapHeight = 1920;

		/// <summary>Centres the bounds and takes the largest zoom (at most 21) at which they fit inside the map less the padding.</summary>
		public static CameraUpdate NewLatLngBounds(LatLngBounds bounds, int padding) => new CameraUpdate(c =>
		{
			double lngSpan = bounds.Northeast.Longitude - bounds.Southwest.Longitude;
			if (lngSpan < 0) lngSpan += 360;
			static double Y(double lat) => Math.Log(Math.Tan(Math.PI / 4 + lat * Math.PI / 360));
			double fx = lngSpan / 360, fy = (Y(bounds.Northeast.Latitude) - Y(bounds.Southwest.Latitude)) / (2 * Math.PI);
			double zoom = Math.Min(Math.Log2((MapWidth - 2 * padding) / 256 / fx), Math.Log2((MapHeight - 2 * padding) / 256 / fy));
			return new CameraPosition(bounds.Center, (float)Math.Clamp(zoom, 2, 21), c.Tilt, c.Bearing);
		});
	}
}

namespace Android.Gms.Maps.Model
{
	public sealed class LatLng : Java.Lang.Object
	{
		/// <summary>The latitude is clamped to [-90, 90], the longitude brought into [-180, 180).</summary>
		public LatLng(double latitude, double longitude)
		{
			Latitude = Math.Clamp(latitude, -90, 90);
			Longitude = longitude >= -180 && longitude < 180 ? longitude : ((longitude - 180) % 360 + 360) % 360 - 180;
		}
		public double Latitude { get; }
		public double Longitude { get; }
	}

	public sealed class LatLngBounds : Java.Lang.Object
	{
		public LatLngBounds(LatLng southwest, LatLng northeast) { Southwest = southwest; Northeast = northeast; }
		public LatLng Southwest { get; }
		public LatLng Northeast { get; }
		public LatLng Center => new LatLng((Southwest.Latitude + Northeast.Latitude) / 2,
			Southwest.Longitude <= Northeast.Longitude ? (Southwest.Longitude + Northeast.Longitude) / 2 : (Southwest.Longitude + Northeast.Longitude + 360) / 2);

		public sealed class Builder : Java.Lang.Object
		{
			double south = double.PositiveInfinity, north = double.NegativeInfinity, west = double.PositiveInfinity, east = double.NegativeInfinity;
			public Builder() { }
			public Builder Include(LatLng point)
			{
				south = Math.Min(south, point.Latitude); north = Math.Max(north, point.Latitude);
				west = Math.Min(west, point.Longitude); east = Math.Max(east, point.Longitude);
				return this;
			}
			public LatLngBounds Build()
			{
				if (double.IsInfinity(south)) throw new Java.Lang.IllegalStateException("no included points");
				return new LatLngBounds(new LatLng(south, west), new LatLng(north, east));
			}
		}
	}

	public sealed class MarkerOptions : Java.Lang.Object
	{
		public MarkerOptions() { }
		public LatLng Position { get; private set; }
		public string Title { get; private set; }
		public string Snippet { get; private set; }
		public MarkerOptions SetPosition(LatLng position) { Position = position; return this; }
		public MarkerOptions SetTitle(string title) { Title = title; return this; }
		public MarkerOptions SetSnippet(string snippet) { Snippet = snippet; return this; }
	}

	public sealed class Marker : Java.Lang.Object
	{
		internal readonly GoogleMap Map;
		internal Marker(GoogleMap map) { Map = map; }
		public LatLng Position { get; set; }
		public string Title { get; set; }
		public string Snippet { get; set; }
		public bool IsInfoWindowShown { get; private set; }
		/// <summary>Shows this marker's info window (a marker with no title has none), closing any other on the map.</summary>
		public void ShowInfoWindow()
		{
			if (Title == null) return;
			foreach (var m in Map.Markers) m.IsInfoWindowShown = false;
			IsInfoWindowShown = true;
		}
	}

	public sealed class CameraPosition : Java.Lang.Object
	{
		public CameraPosition(LatLng target, float zoom, float tilt, float bearing) { Zoom = zoom; Tilt = tilt; Bearing = bearing; }
		public float Zoom { get; }
		public float Tilt { get; }
		public float Bearing { get; }
	}
}
