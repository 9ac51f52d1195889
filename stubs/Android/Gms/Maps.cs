// Stand-in for Google Play services' Android.Gms.Maps (MapFragment, MapView, GoogleMap, CameraUpdateFactory): nothing is drawn
// and the camera has no position; the map keeps its markers. GetMapAsync posts OnMapReady to the UI thread, followed once by the
// first camera change (the map's layout); AnimateCamera posts a camera change. The listeners in force when a change is delivered receive it.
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
			var m = new Marker(this) { Title = options.Title, Snippet = options.Snippet };
			Markers.Add(m);
			return m;
		}

		public void AnimateCamera(CameraUpdate update) => CameraChanged();
		void CameraChanged() => Post(() => cameraChange?.OnCameraChange(new CameraPosition()));

		public void SetOnMarkerClickListener(IOnMarkerClickListener listener) => markerClick = listener;
		public void SetOnInfoWindowClickListener(IOnInfoWindowClickListener listener) => infoWindowClick = listener;
		public void SetOnCameraChangeListener(IOnCameraChangeListener listener) => cameraChange = listener;

		internal void Post(Action a) => Android.App.Application.SynchronizationContext.Post(_ => a(), null);
		internal void LaidOut()
		{
			if (laidOut) return;
			laidOut = true;
			CameraChanged();
		}

		/// <summary>A tap on a marker: the listener first; unless it returns true, the map shows the info window and moves its camera (a camera change).</summary>
		internal bool ClickMarker(Marker m)
		{
			if (markerClick != null && markerClick.OnMarkerClick(m)) return true;
			m.ShowInfoWindow();
			CameraChanged();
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

	public sealed class CameraUpdate : Java.Lang.Object { internal CameraUpdate() { } }

	public static class CameraUpdateFactory
	{
		public static CameraUpdate NewLatLngBounds(LatLngBounds bounds, int padding) => new CameraUpdate();
	}
}

namespace Android.Gms.Maps.Model
{
	public sealed class LatLng : Java.Lang.Object
	{
		public LatLng(double latitude, double longitude) { }
	}

	public sealed class LatLngBounds : Java.Lang.Object
	{
		LatLngBounds() { }

		public sealed class Builder : Java.Lang.Object
		{
			bool any;
			public Builder() { }
			public Builder Include(LatLng point) { any = true; return this; }
			public LatLngBounds Build() => any ? new LatLngBounds() : throw new Java.Lang.IllegalStateException("no included points");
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

	public sealed class CameraPosition : Java.Lang.Object { internal CameraPosition() { } }
}
