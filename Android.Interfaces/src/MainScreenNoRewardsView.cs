/*
 * Builds a main screen whose root layout is inflated lazily on first access, restoring a store
 * choice saved as JSON from an earlier session and showing a tutorial overlay when no readable
 * last session exists. Flings on the root layout open full-screen overlay panels (account, order
 * history, store list) resolved from the Autofac container, and the panels call back the public
 * Hide methods to remove themselves. The gesturesEnabled flag is cleared whenever a panel opens
 * and set again when it closes, so swipes only act on the bare main screen.
 * selectedMerchantLocation decides whether the order button opens the store list or starts
 * OrderActivity, which needs MainActivity set first.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;
using Autofac;
using Autofac.Core;
using Library;
using Newtonsoft.Json;
using Android.OS;
using Android.Graphics.Drawables;
using Android.Content.Res;
using Android.Gms.Maps.Model;
using Android.Animation;
using Android.Views.Animations;
using Android.Gms.Maps;
using Android.App;

namespace Android.Interfaces
{
	using Animation = Android.Views.Animations.Animation;

	/// <summary>
	/// Implements the gesture listener so it can hand itself to a GestureDetector; only OnDown and
	/// OnFling carry behaviour.
	/// </summary>
	public class MainScreenNoRewardsView : Java.Lang.Object, IMainScreenView, GestureDetector.IOnGestureListener
	{
		/// <summary>
		/// Used as the Context for the order intent and to start OrderActivity, so it must be
		/// assigned before the order button is tapped with a store selected.
		/// </summary>
		public Activity MainActivity {get;set;}

		/// <summary>
		/// Null means no store is chosen yet; the order button then opens the store list instead of
		/// ordering.
		/// </summary>
		MerchantLocation selectedMerchantLocation = null;
		RelativeLayout view;

		GestureDetector gdt;
		/// <summary>
		/// Starts false, so flings are ignored until the first-run check or the tutorial dismissal
		/// enables them.
		/// </summary>
		bool gesturesEnabled;

		IRewardsView rewardsView;

		IOrderHistoryView historyView;

		IAccountView accountView;

		IChooseStoreView storesView;

		ImageButton orderButton;
		Button storeButton;
		TextView storeListLabel;

		/// <summary>
		/// Built once on the first get; later gets skip the whole setup and return the same layout.
		/// </summary>
		public RelativeLayout View
		{
			get
			{
				Console.WriteLine ("Get MainScreenNoRewardsView");
				if (view == null) {
					LayoutInflater inflater = (LayoutInflater) AutofacApp.AppContext.GetSystemService (Context.LayoutInflaterService);
					view = (RelativeLayout)inflater.Inflate (Resource.Layout.MainScreenNoRewardsView, null);

					gdt = new Android.Views.GestureDetector(this);
					// Forwarding every touch on the root layout to the detector is what makes
					// OnFling fire.
					view.Touch += (object sender, View.TouchEventArgs e) => {
						gdt.OnTouchEvent(e.Event);
					};

					view.FindViewById<ImageView> (Resource.Id.backgroundImageView).SetImageResource (AutofacApp.AppConfiguration.BackgroundImageResource);
					view.FindViewById<ImageView> (Resource.Id.logoImage).SetImageResource (AutofacApp.AppConfiguration.LogoImageResource);
					view.FindViewById<ImageView> (Resource.Id.logoBackgroundImage).SetImageResource (AutofacApp.AppConfiguration.LogoBackgroundImageResource);
					view.FindViewById<ImageView> (Resource.Id.logoBackgroundBottomImage).SetImageResource (AutofacApp.AppConfiguration.LogoBgBottomImageResource);
					view.FindViewById<ImageView> (Resource.Id.orderRoundButton).SetImageResource (AutofacApp.AppConfiguration.OrderButtonImageResource);

					view.FindViewById<Button> (Resource.Id.storeNameButton).SetTextColor(AutofacApp.AppConfiguration.StoreNameButtonTextColor);
					view.FindViewById<Button> (Resource.Id.storeNameButton).SetTextSize (Android.Util.ComplexUnitType.Sp, AutofacApp.AppConfiguration.StoreNameButtonTextSize);

					// Assigned before the saved-location block because both the catch and the null
					// branch below change its visibility.
					orderButton = view.FindViewById<ImageButton> (Resource.Id.orderRoundButton);
					orderButton.Click += (sender, e) => {
						if(selectedMerchantLocation == null)
						{
							ShowStores();
						}
						else
						{
							ShowOrder();
						}
					};

					storeButton = view.FindViewById<Button> (Resource.Id.storeNameButton);
					storeButton.Click += (sender, e) => {
						ShowStores();
					};
						
					//check if a merchant location has been saved from a previous session
					var fileManager = AutofacApp.Container.Resolve<IFileManager>();
					MerchantLocation savedMerchantLocation = null;
					try
					{
						// Any exception from reading or parsing the saved data is caught: the
						// order button is hidden and savedMerchantLocation stays null, so the else
						// branch below also runs.
						savedMerchantLocation = JsonConvert.DeserializeObject<MerchantLocation>(fileManager.RetrieveDataFromFile("savedLocation"));
					}
					catch(Exception ex)
					{
						Console.WriteLine(ex.Message);
						orderButton.Visibility = ViewStates.Invisible;
					}

					if(savedMerchantLocation != null)
					{
						Console.WriteLine("Get MainScreenNoRewardsView - savedMerchantLocation != null");
						selectedMerchantLocation = savedMerchantLocation;
						orderButton.Visibility = ViewStates.Visible;
						storeButton.Text = savedMerchantLocation.LocationName;

						// In food-truck mode this fixed label replaces the saved location name.
						if(AutofacApp.AppConfiguration.IsFoodTruck)
						{
							storeButton.Text = "Trucks Servicing Now";
						}
					}
					else
					{
						Console.WriteLine("Get MainScreenNoRewardsView - savedMerchantLocation == null");
						orderButton.Visibility = ViewStates.Invisible;
						storeButton.Text = "Choose a Store & Order";

						if(AutofacApp.AppConfiguration.IsFoodTruck)
						{
							Console.WriteLine("Food Truck!");

							storeButton.Text = "Trucks Servicing Now";
						}
					}

					// An exception from ReadLastSession is treated as a first run, so the tutorial
					// is shown and gestures stay disabled.
					try
					{
						//a readable last session means the app has been run before
						fileManager.ReadLastSession();
						EnableGestures();
					}
					catch(Exception)
					{
						//show the app tutorial
						var tutorialView = AutofacApp.Container.Resolve<ITutorialView> ();
						// On dismissal the session is saved so the next launch skips the tutorial,
						// then the overlay is removed and swipes are enabled.
						tutorialView.TutorialDismissed += delegate {
							fileManager.SaveLastSession();
							view.RemoveView(tutorialView.View);
							EnableGestures();
						};
						// Added as a child first so its layout parameters are RelativeLayout ones;
						// the four parent-alignment rules then stretch it over the whole screen.
						view.AddView (tutorialView.View);

						((RelativeLayout.LayoutParams)tutorialView.View.LayoutParameters).AddRule (LayoutRules.AlignParentTop);
						((RelativeLayout.LayoutParams)tutorialView.View.LayoutParameters).AddRule (LayoutRules.AlignParentLeft);
						((RelativeLayout.LayoutParams)tutorialView.View.LayoutParameters).AddRule (LayoutRules.AlignParentRight);
						((RelativeLayout.LayoutParams)tutorialView.View.LayoutParameters).AddRule (LayoutRules.AlignParentBottom);
					}
				}

				return view;
			}
		}

		void EnableGestures()
		{
			gesturesEnabled = true;
		}

		void DisableGestures()
		{
			gesturesEnabled = false;
		}

		/// <summary>
		/// Disables swipes, resolves a panel with this screen passed as "mainScreen" so it can call
		/// back HideRewards, slides it in, adds it and pins it to all four edges; the other Show
		/// methods follow the same steps.
		/// </summary>
		void ShowRewards()
		{
			DisableGestures ();
			// The field is overwritten on each call, so HideRewards acts on the most recently
			// shown panel.
			rewardsView = AutofacApp.Container.Resolve<IRewardsView> (new NamedParameter("mainScreen", this));
			Animation rewardsViewAppearAnimation = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideInFromRight);
			rewardsView.View.StartAnimation (rewardsViewAppearAnimation);
			view.AddView (rewardsView.View);
			rewardsView.UpdateAuthentication ();

			((RelativeLayout.LayoutParams)rewardsView.View.LayoutParameters).AddRule (LayoutRules.AlignParentTop);
			((RelativeLayout.LayoutParams)rewardsView.View.LayoutParameters).AddRule (LayoutRules.AlignParentLeft);
			((RelativeLayout.LayoutParams)rewardsView.View.LayoutParameters).AddRule (LayoutRules.AlignParentRight);
			((RelativeLayout.LayoutParams)rewardsView.View.LayoutParameters).AddRule (LayoutRules.AlignParentBottom);
		}

		/// <summary>
		/// The slide-out animation is started and the view removed right after it; swipes are
		/// enabled again.
		/// </summary>
		public void HideRewards()
		{
			Animation rewardsViewDisappearAnimation = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideOutRight);
			rewardsView.View.StartAnimation (rewardsViewDisappearAnimation);
			view.RemoveView (rewardsView.View);

			EnableGestures ();
		}

		void ShowHistory()
		{
			DisableGestures ();
			historyView = AutofacApp.Container.Resolve<IOrderHistoryView> (new NamedParameter("mainScreen", this));
			Animation orderHistoryViewAppearAnimation = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideInFromLeft);
			historyView.View.StartAnimation (orderHistoryViewAppearAnimation);
			view.AddView (historyView.View);

			((RelativeLayout.LayoutParams)historyView.View.LayoutParameters).AddRule (LayoutRules.AlignParentTop);
			((RelativeLayout.LayoutParams)historyView.View.LayoutParameters).AddRule (LayoutRules.AlignParentLeft);
			((RelativeLayout.LayoutParams)historyView.View.LayoutParameters).AddRule (LayoutRules.AlignParentRight);
			((RelativeLayout.LayoutParams)historyView.View.LayoutParameters).AddRule (LayoutRules.AlignParentBottom);
		}

		public void HideOrderHistory()
		{
			Animation orderHistoryViewDisappearAnimation = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideOutLeft);
			historyView.View.StartAnimation (orderHistoryViewDisappearAnimation);
			view.RemoveView (historyView.View);

			EnableGestures ();
		}

		void ShowStores()
		{
			DisableGestures ();
			// Its hide counterpart is HideStores, which slides the panel out downward and
			// re-enables swipes.
			storesView = AutofacApp.Container.Resolve<IChooseStoreView> (new NamedParameter ("mainScreen", this));
			Animation storesViewAppearAnimation = AnimationUtils.LoadAnimation (AutofacApp.AppContext, Resource.Animation.slideInUp);
			storesView.View.StartAnimation (storesViewAppearAnimation);
			view.AddView (storesView.View);
				
			((RelativeLayout.LayoutParams)storesView.View.LayoutParameters).AddRule (LayoutRules.AlignParentTop);
			((RelativeLayout.LayoutParams)storesView.View.LayoutParameters).AddRule (LayoutRules.AlignParentLeft);
			((RelativeLayout.LayoutParams)storesView.View.LayoutParameters).AddRule (LayoutRules.AlignParentRight);
			((RelativeLayout.LayoutParams)storesView.View.LayoutParameters).AddRule (LayoutRules.AlignParentBottom);

			// Called after the panel has been added and laid out to fill the screen.
			storesView.UpdateLocations ();
		}

		public void HideStores()
		{
			Animation storesViewDisappearAnimation = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideOutDown);
			storesView.View.StartAnimation (storesViewDisappearAnimation);
			view.RemoveView (storesView.View);

			EnableGestures ();
		}

		/// <summary>
		/// Passes the selected location to OrderActivity as a JSON string in the "selectedLocation"
		/// extra.
		/// </summary>
		void ShowOrder()
		{
			Intent orderActivityIntent = new Intent(MainActivity, typeof(OrderActivity));
			orderActivityIntent.PutExtra ("selectedLocation", JsonConvert.SerializeObject (selectedMerchantLocation));
			MainActivity.StartActivity (orderActivityIntent);
		}

		/// <summary>
		/// Persists the choice under the same "savedLocation" key the View getter reads, so it
		/// survives a restart, and shows the order button.
		/// </summary>
		public void SelectedLocation(MerchantLocation merchantLocation)
		{
			var fileManager = AutofacApp.Container.Resolve<IFileManager>();
			fileManager.SaveDataToFile ("savedLocation", JsonConvert.SerializeObject (merchantLocation));

			orderButton.Visibility = ViewStates.Visible;

			selectedMerchantLocation = merchantLocation;
			// Sets the plain location name even in food-truck mode, unlike the restore path in the
			// View getter.
			storeButton.Text = merchantLocation.LocationName;
		}

		void ShowAccount()
		{
			DisableGestures ();
			accountView = AutofacApp.Container.Resolve<IAccountView> (new NamedParameter("mainScreen", this));
			Animation accountViewAppearAnimation = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideInFromRight);
			accountView.View.StartAnimation (accountViewAppearAnimation);
			view.AddView (accountView.View);

			((RelativeLayout.LayoutParams)accountView.View.LayoutParameters).AddRule (LayoutRules.AlignParentTop);
			((RelativeLayout.LayoutParams)accountView.View.LayoutParameters).AddRule (LayoutRules.AlignParentLeft);
			((RelativeLayout.LayoutParams)accountView.View.LayoutParameters).AddRule (LayoutRules.AlignParentRight);
			((RelativeLayout.LayoutParams)accountView.View.LayoutParameters).AddRule (LayoutRules.AlignParentBottom);
		}

		public void HideAccount()
		{
			Animation accountViewDisappearAnimation = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideOutRight);
			accountView.View.StartAnimation (accountViewDisappearAnimation);
			view.RemoveView (accountView.View);

			EnableGestures ();
		}

		/// <summary>
		/// Returning true claims the gesture's first touch, which the detector needs before it
		/// reports the later fling.
		/// </summary>
		public bool OnDown (MotionEvent e)
		{
			return true;
		}

		/// <summary>
		/// Classifies a fling by its dominant axis and needs more than 120 units of travel and a
		/// speed above 200 along that axis; in every case it returns false.
		/// </summary>
		public bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
		{
			if (gesturesEnabled == true) {
				float swipeMinDistance = 120;
				float velocityThreshold = 200;

				// Absolute distances, used only to pick the axis; the signed differences below
				// give the direction.
				float dx = Math.Abs (e1.GetX () - e2.GetX ());
				float dy = Math.Abs (e1.GetY () - e2.GetY ());

				Console.WriteLine ("DX: " + dx + " DY: " + dy);

				if (dx > dy) {
					// Example: e1.X = 400, e2.X = 200, dy = 30, velocityX = -500: dx = 200 > 30,
					// 400 - 200 = 200 > 120 and 500 > 200, so this leftward swipe opens the
					// account panel.
					if ((e1.GetX () - e2.GetX ()) > swipeMinDistance && Math.Abs (velocityX) > velocityThreshold) {
						Console.WriteLine ("Swipe Left");
						ShowAccount ();
						return false;
					}

					// A rightward swipe that passes both thresholds opens the order history panel.
					if ((e2.GetX () - e1.GetX ()) > swipeMinDistance && Math.Abs (velocityX) > velocityThreshold) {
						Console.WriteLine ("Swipe Right");
						ShowHistory ();
						return false;
					}
				} else {

					// Upward travel is e1.Y minus e2.Y because screen Y grows downward; a swipe up
					// opens the store list.
					if ((e1.GetY () - e2.GetY ()) > swipeMinDistance && Math.Abs (velocityY) > velocityThreshold) {
						Console.WriteLine ("Swipe Up");
						ShowStores ();
						return false;
					}

					// A downward swipe is only logged and opens no panel.
					if ((e2.GetY () - e1.GetY ()) > swipeMinDistance && Math.Abs (velocityY) > velocityThreshold) {
						Console.WriteLine ("Swipe Down");
						return false;
					}
				}
			}

			return false;
		}

			/// <summary>
			/// Long presses are not handled.
			/// </summary>
			public void OnLongPress (MotionEvent e)
			{
				
			}

		/// <summary>
		/// Scrolls are not consumed; only flings drive navigation.
		/// </summary>
		public bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
		{
			return false;
		}

		/// <summary>
		/// No visual feedback is given for a press.
		/// </summary>
		public void OnShowPress (MotionEvent e)
		{
			
		}

		/// <summary>
		/// Taps are not consumed; buttons handle their own clicks.
		/// </summary>
		public bool OnSingleTapUp (MotionEvent e)
		{
			return false;
		}
	}
}
