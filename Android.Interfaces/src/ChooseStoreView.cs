/*
 * Shows the app's store locations as a list and, on demand, on a Google map, then passes the
 * chosen one to the main screen or, in food-truck mode, opens OrderActivity with it.
 * UpdateLocations fetches the locations, binds the list, then subscribes to location updates that
 * re-sort it by distance. The map fragment is created on the first map tap, and OnMapReady places
 * markers from whatever list is loaded at that moment. The first camera change zooms to fit those
 * markers. A marker acts only on a second tap of the same marker, and a downward fling closes the
 * screen.
 */
using System;
using Android.Widget;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Runtime;
using Android.Gms.Common;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using System.Collections.Generic;
using Android.Locations;
using Library;
using Android.Graphics.Drawables;
using System.Linq;
using Newtonsoft.Json;
using Autofac;

namespace Android.Interfaces
{
    public class ChooseStoreView : Java.Lang.Object, IChooseStoreView, IOnMapReadyCallback, GoogleMap.IOnMarkerClickListener, GoogleMap.IOnInfoWindowClickListener, GoogleMap.IOnCameraChangeListener, GestureDetector.IOnGestureListener
    {

        /// <summary>
        /// Binds the location list to rows showing name, address or hour-span text, phone, first
        /// hours and distance from the device; it keeps the list and device location it was built
        /// with, so a new order or position needs a new adapter.
        /// </summary>
        public class LocationsListAdapter: BaseAdapter
        {
            private IList<MerchantLocation> locations;
            private Location currentLocation;

            public LocationsListAdapter(IList<MerchantLocation> locations, Location currentLocation)
            {
                this.currentLocation = currentLocation;
                this.locations = locations;
            }

            public override Java.Lang.Object GetItem(int position)
            {
                return null;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override int Count 
            {
                get {
                    return locations.Count;
                }
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                var view = convertView;
                if (view == null) view = 
                        (LayoutInflater.From(AutofacApp.AppContext)).Inflate(Resource.Layout.LocationListItem, null);
                var location = locations[position];
                view.FindViewById<TextView>(Resource.Id.locationName).Text = locations[position].LocationName;
                view.FindViewById<TextView>(Resource.Id.locationAddress).Text = locations[position].Address1;
                view.FindViewById<TextView>(Resource.Id.locationPhoneNumber).Text = location.Phone1;

                // When the location has hour spans, only the first is shown, and its description,
                // or its site address when the description is null or empty, replaces the street
                // address set above.
                if (location.HourSpans != null && location.HourSpans.Count > 0)
                {
                    var hourSpan = location.HourSpans.First();
                    var hourText = hourSpan.ToFormattedString();
                    Console.WriteLine("hourSpan.Description=" + hourSpan.Description);
                    Console.WriteLine("hourSpan.SiteAddress=" + hourSpan.SiteAddress);
                    view.FindViewById<TextView>(Resource.Id.locationHours).Text = hourText;
                    view.FindViewById<TextView>(Resource.Id.locationAddress).Text = !string.IsNullOrEmpty(hourSpan.Description) ? hourSpan.Description : hourSpan.SiteAddress;

                }

                if (currentLocation != null)
                {
                    // Copies the device location and swaps in the store's coordinates; DistanceTo
                    // gives meters, and dividing by 1609.344 meters per mile then rounding to one
                    // decimal turns 4828 m into 2.99998, which rounds to 3 and shows as "3 mi".
                    var storeLocation = new Location(currentLocation) { Latitude = location.GeoLat, Longitude = location.GeoLon };
                    var distance = currentLocation.DistanceTo(storeLocation);
                    var miDistance = Math.Round(distance / 1609.344, 1).ToString() + " mi";
                    view.FindViewById<TextView>(Resource.Id.locationDistance).Text = miDistance;
                }
                else
                {
                    // Without a device fix the distance text is cleared, which also blanks any
                    // value left on a recycled row.
                    view.FindViewById<TextView>(Resource.Id.locationDistance).Text = string.Empty;
                }

                return view;
            }

        }

        private ImageButton homeButton;
        private ListView storeListView;
        private RelativeLayout storeMapView;
        private View view;
        private Button nearestButton;
        private Button mapButton;
        private TextView storeTitleLabel;
        private IMainScreenView _mainScreen;

        /// <summary>
        /// Loaded by UpdateLocations and re-sorted by HandleLocationChanged; the list, the map
        /// markers and the marker taps all read it, and it stays null until a fetch succeeds.
        /// </summary>
        private IList<MerchantLocation> locations;
        private MapFragment mapFragment;

        private GestureDetector gdt;

        private Location currentLocation;
        private GoogleMap map;
        /// <summary>
        /// Bounds of all placed markers, set in OnMapReady and used by OnCameraChange.
        /// </summary>
        private LatLngBounds bounds;

        /// <summary>
        /// Id of the last marker tapped once; a second tap on a marker with this id acts on it. It
        /// starts at 0, so a location with Id 0 acts on its first tap.
        /// </summary>
        private int lastSelectedMarker;

        public ChooseStoreView(IMainScreenView mainScreen)
        {
            _mainScreen = mainScreen;
        }

        public View View
        {
            get
            {
                // Everything below runs once, on first access; later reads return the same
                // inflated layout unless the setter has replaced it.
                if (view == null)
                {
                    var inflater = (LayoutInflater)AutofacApp.AppContext.GetSystemService(Context.LayoutInflaterService);
                    view = (RelativeLayout)inflater.Inflate(Resource.Layout.StoresView, null);

                    homeButton = view.FindViewById<ImageButton>(Resource.Id.backArrowImageButton);

                    nearestButton = view.FindViewById<Button>(Resource.Id.nearestButton);
                    mapButton = view.FindViewById<Button>(Resource.Id.mapButton);
                    storeMapView = view.FindViewById<RelativeLayout>(Resource.Id.storeMapView);

                    storeTitleLabel = view.FindViewById<TextView>(Resource.Id.storesTitleLabel);

                    if (AutofacApp.AppConfiguration.IsFoodTruck)
                    {
                        storeTitleLabel.Text = "Trucks Servicing Now";
                    }

                    homeButton.Click += (object sender, EventArgs e) =>
                    {
                        HideChooseStore();
                    };

                    storeListView = view.FindViewById<ListView>(Resource.Id.storeListView);
                    storeListView.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
                    {
                        if (locations != null)
                        {
                            // Outside food-truck mode the row's location goes to the main screen
                            // and the store screen closes; in food-truck mode the location is sent
                            // to OrderActivity as JSON under "selectedLocation", but only if it
                            // has at least one hour span.
                            if (!AutofacApp.AppConfiguration.IsFoodTruck && locations.Count >= e.Position && locations[e.Position] != null)
                            {
                                _mainScreen.SelectedLocation(locations[e.Position]);
                                _mainScreen.HideStores();
                            }
                            else
                            {
                                var location = locations[e.Position];
                                if (location.HourSpans != null && location.HourSpans.FirstOrDefault() != null)
                                {
                                    var intent = new Intent(this._mainScreen.MainActivity, typeof(OrderActivity));
                                    intent.PutExtra("selectedLocation", JsonConvert.SerializeObject(locations[e.Position]));
                                    this._mainScreen.MainActivity.StartActivity(intent);
                                }
                            }
                        }
                    };

                    view.FindViewById<LinearLayout>(Resource.Id.llStoreButtons).Visibility = ViewStates.Visible;

                    // Nearest and Map only toggle which of the list and the map container is
                    // visible.
                    nearestButton.Click += (object sender, EventArgs e) =>
                    {
                        storeMapView.Visibility = ViewStates.Gone;
                        storeListView.Visibility = ViewStates.Visible;
                    };

                    mapButton.Click += (object sender, EventArgs e) =>
                    {
                        storeMapView.Visibility = ViewStates.Visible;
                        storeListView.Visibility = ViewStates.Gone;
                        // The first map tap adds the MapFragment; later taps show the same one
                        // again.
                        if (mapFragment == null)
                        {
                            mapFragment = MapFragment.NewInstance();
                            var fragmentTx = AutofacApp.FragmentManager.BeginTransaction();
                            fragmentTx.Add(Resource.Id.storeMapView, mapFragment);
                            fragmentTx.Commit();
                            // GetMapAsync calls OnMapReady on this object once the map is usable,
                            // and that is where the markers are placed.
                            mapFragment.GetMapAsync(this);
                        }
                    };

                    // The detector forwards touches on the root view to the IOnGestureListener
                    // methods below, of which only OnFling acts.
                    gdt = new GestureDetector(this);
                    view.Touch += (object sender, View.TouchEventArgs e) =>
                    {
                        gdt.OnTouchEvent(e.Event);
                    };

                }

                return view;
            }

            set { view = value; }
        }

        private void HideChooseStore()
        {
            _mainScreen.HideStores();
        }

        /// <summary>
        /// async void: exceptions from the service calls are not returned to a caller, so a failed
        /// call shows its error in a toast and leaves the list empty.
        /// </summary>
        public async void UpdateLocations()
        {
            var svc = AutofacApp.Container.Resolve<IMerchantLocationService>();
            try
            {
                // Food-truck mode asks for today's sites and keeps only those with at least one
                // hour span; the rest are dropped before binding.
                if (AutofacApp.AppConfiguration.IsFoodTruck)
                {
                    locations = await svc.GetSitesForToday(AutofacApp.AppConfiguration.CurrentApp.ApplicationId);

                    locations = locations.Where(p => p.HourSpans != null && p.HourSpans.Count > 0).ToList();
                }
                else
                {
                    locations = await svc.GetByAppId(AutofacApp.AppConfiguration.CurrentApp.ApplicationId);
                }
            }
            catch (Exception exception)
            {
                Toast.MakeText(AutofacApp.AppContext, exception.Message, ToastLength.Long).Show();
            }

            // If the fetch threw, locations keeps whatever it held before, so an earlier
            // successful list is bound again. Each call that gets here calls Setup on the location
            // manager and adds HandleLocationChanged to its LocationChanged event.
            if (locations != null)
            {
                storeListView.Adapter = new LocationsListAdapter(locations, currentLocation);

                var locationManager = AutofacApp.Container.Resolve<ILocationManager>();
                locationManager.Setup();
                locationManager.LocationChanged += this.HandleLocationChanged;
            }
        }

        private void HandleLocationChanged(object source, LocationChangedEventArgs e)
        {
            // Stores the new fix even when it is null, so later adapters use it; with a fix,
            // locations is replaced by a copy sorted nearest first, measuring each store's GeoLat
            // and GeoLon with DistanceTo.
            currentLocation = e.Location;
            if (locations != null)
            {
                if (e.Location != null)
                {
                    locations = locations.OrderBy(m => currentLocation.DistanceTo(new Location(string.Empty) { Latitude = m.GeoLat, Longitude = m.GeoLon })).ToList();
                }
                // A new adapter is needed because the old one holds the previous list and device
                // location.
                storeListView.Adapter = new LocationsListAdapter(locations, currentLocation);
            }
        }

        #region GoogleMap

        public void OnMapReady(GoogleMap googleMap) 
        {
            // Keeps the map for OnCameraChange and registers this object for marker and
            // info-window taps; MyLocationEnabled shows the device's position on the map.
            map = googleMap;

            googleMap.SetOnMarkerClickListener(this);
            googleMap.SetOnInfoWindowClickListener(this);
            googleMap.MyLocationEnabled = true;

            var markerOptionsList = new List<MarkerOptions>();
            if (locations != null)
            {
                foreach (var location in locations)
                {
                    var markerOptions = new MarkerOptions();
                    markerOptions.SetTitle(location.LocationName);

                    // Each marker starts at the store's GeoLat and GeoLon; if the location has an
                    // hour span, the first span's text and coordinates override that, so a truck
                    // appears where its first span places it.
                    markerOptions.SetPosition(new LatLng(location.GeoLat, location.GeoLon));
                    var snippet = string.Empty;

                    if (location.HourSpans != null && location.HourSpans.FirstOrDefault() != null)
                    {
                        var hourSpan = location.HourSpans.First();
                        snippet += (!string.IsNullOrEmpty(hourSpan.Description) ? hourSpan.Description : hourSpan.SiteAddress) + " " + location.HourSpans.First().ToFormattedString();

                        markerOptions.SetPosition(new LatLng(hourSpan.Latitude, hourSpan.Longitude));
                    }
                        
                    // The location Id is appended after a final period so the tap handlers can
                    // recover it with Split('.').Last(); a snippet ending "5 PM.42" yields 42,
                    // whatever periods come earlier.
                    snippet += "." + location.Id;
                    markerOptions.SetSnippet(snippet);

                    // Outside food-truck mode every location gets a marker; in food-truck mode
                    // only those with an hour span do.
                    if (!AutofacApp.AppConfiguration.IsFoodTruck)
                    {
                        googleMap.AddMarker(markerOptions);
                        markerOptionsList.Add(markerOptions);
                    }
                    else if (location.HourSpans != null && location.HourSpans.FirstOrDefault() != null)
                    {
                        googleMap.AddMarker(markerOptions);
                        markerOptionsList.Add(markerOptions);
                    }
                }
            }

            var builder = new LatLngBounds.Builder();
            // LatLngBounds.Builder.Build needs at least one included point, so bounds and the
            // camera listener are set only when a marker was added; with none, the camera is left
            // where it is.
            if (markerOptionsList.Count > 0) { 
               
                foreach(var markerOptions in markerOptionsList) 
                {
                    builder.Include(markerOptions.Position);
                }

                googleMap.MyLocationChange += (sender, e) => {
                };

                bounds = builder.Build();
                googleMap.SetOnCameraChangeListener(this);
            }
        }

        /// <summary>
        /// Runs on the first camera change after the markers are placed and animates the camera to
        /// show every marker with 50 pixels of padding; removing the listener afterwards keeps
        /// later pans and zooms from being pulled back.
        /// </summary>
        public void OnCameraChange(CameraPosition position)
        {
            if (bounds != null)
            {
                CameraUpdate cu = CameraUpdateFactory.NewLatLngBounds(bounds, 50);
                if (map != null)
                {
                    map.AnimateCamera(cu);
                }

            }
            //Turn off the camera listener now that the locations have been placed
            map.SetOnCameraChangeListener(null);
        }
            
        /// <summary>
        /// The first tap on a marker only records its id and returns false, so the map does its
        /// default handling of the tap. A second tap on the same marker returns true and acts on
        /// it. Outside food-truck mode it passes the location to the main screen and closes the
        /// stores; otherwise it opens OrderActivity with the location as JSON. Single requires
        /// exactly one location with that id in the current list.
        /// </summary>
        public bool OnMarkerClick(Marker marker)
        {
            var selectedMarker = int.Parse(marker.Snippet.Split('.').Last());
            if (selectedMarker == lastSelectedMarker)
            {
                if (!AutofacApp.AppConfiguration.IsFoodTruck) 
                {
                    var location = locations.Where(l => l.Id == selectedMarker).Single();
                    _mainScreen.SelectedLocation(location);
                    _mainScreen.HideStores();

                }
                else
                {
                   
                    var location = locations.Where(l => l.Id == selectedMarker).Single();
                    var intent = new Intent(this._mainScreen.MainActivity, typeof(OrderActivity));
                    intent.PutExtra("selectedLocation", JsonConvert.SerializeObject(location));
                    this._mainScreen.MainActivity.StartActivity(intent);
                }
                return true;
            } 
            else
            {
                lastSelectedMarker = selectedMarker;
                return false;
            }
        }

        /// <summary>
        /// Follows the same two-step rule as OnMarkerClick, so tapping the info window of a marker
        /// that was just tapped once acts on it at once, while a window whose marker was not the
        /// last one tapped only records its id.
        /// </summary>
        public void OnInfoWindowClick(Marker marker)
        {
            var selectedMarker = int.Parse((marker.Snippet).Split('.').Last());
            if (selectedMarker == lastSelectedMarker)
            {
                if (!AutofacApp.AppConfiguration.IsFoodTruck) 
                {
                    var location = locations.Where(l => l.Id == selectedMarker).Single();
                    _mainScreen.SelectedLocation(location);
                    _mainScreen.HideStores(); 

                }
                else
                {
                    var location = locations.Where(l => l.Id == selectedMarker).Single();
                    var intent = new Intent(this._mainScreen.MainActivity, typeof(OrderActivity));
                    intent.PutExtra("selectedLocation", JsonConvert.SerializeObject(location));
                    this._mainScreen.MainActivity.StartActivity(intent);
                }
            } 
            else
            {
                lastSelectedMarker = selectedMarker;
            }

        }
        #endregion

    
        #region GestureDetector.IOnGestureListener implementation

        public bool OnDown(MotionEvent e)
        {
            return true;
        }

        /// <summary>
        /// Picks the dominant axis by comparing absolute travel, then needs more than 120 pixels of
        /// travel and more than 200 pixels per second along that axis. A drag from y 100 to y 300
        /// at 500 px/s is vertical, downward and past both limits, so it closes the store screen.
        /// Left, right and up swipes are only logged, and every path returns false.
        /// </summary>
        public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            // Thresholds are raw screen pixels, and pixels per second for the velocity.
            const int swipeMinDistance = 120;
            const int swipeThresholdVelocity = 200;
            var dx = Math.Abs(e1.GetX() - e2.GetX());
            var dy = Math.Abs(e1.GetY() - e2.GetY());
            Console.WriteLine("DX: " + dx + " DY: " + dy);

            if (dx > dy)
            {
                if ((e1.GetX() - e2.GetX()) > swipeMinDistance && Math.Abs(velocityX) > swipeThresholdVelocity)
                {
                    Console.WriteLine("Swipe Left");
                    return false; // Left swipe
                }

                if ((e2.GetX() - e1.GetX()) > swipeMinDistance && Math.Abs(velocityX) > swipeThresholdVelocity)
                {
                    Console.WriteLine("Swipe Right");
                    return false; // Right swipe
                }
            }
            else
            {
                if ((e1.GetY() - e2.GetY()) > swipeMinDistance && Math.Abs(velocityY) > swipeThresholdVelocity)
                {
                    Console.WriteLine("Swipe Up");
                    return false; // Up swipe
                }

                if ((e2.GetY() - e1.GetY()) > swipeMinDistance && Math.Abs(velocityY) > swipeThresholdVelocity)
                {
                    Console.WriteLine("Swipe Down");
                    HideChooseStore();
                    return false; // Down swipe
                }
            }

            return false;
        }

        public void OnLongPress(MotionEvent e)
        {
        }

        public bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
        {
            return false;
        }

        public void OnShowPress(MotionEvent e)
        {
        }

        public bool OnSingleTapUp(MotionEvent e)
        {
            return false;
        }

        #endregion
    }
}
