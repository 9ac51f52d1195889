using System;
using Autofac;
using Library;
using Newtonsoft.Json;
using Android.Widget;
using Android.Util;
using Android.Content;
using Android.Webkit;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Net;
using Android.Views.Animations;
using Android.Content.PM;

namespace Android.Interfaces
{
	/// <summary>
	/// Class that implements the IMainScreenView Interace,
	/// the Main screen of the app that contains all the basic functions a customer would want to interact with.
	/// </summary>
	public class MainScreenView : Java.Lang.Object, IMainScreenView, Android.Views.GestureDetector.IOnGestureListener
	{
		// member variables....
		private MerchantLocation selectedMerchantLocation;
		private RelativeLayout view;
		private Activity activity;
		private Android.Views.GestureDetector gdt;
		private bool gesturesEnabled;

		// the interface views that can be part of the main screen....
		private IRewardsView rewardsView;
		private IOrderHistoryView historyView;
		private IAccountView accountView;
		private IChooseStoreView storesView;

		// the main buttons to interact with the store and place an order....
		private ImageButton orderButton;
		private Button storeButton;

		/// <summary>
		/// Gets or sets the main activity.
		/// </summary>
		/// <value>The main activity.</value>
		public Activity MainActivity 
		{
			get
			{
				return activity;
			}
			set 
			{
				activity = value;
			}

		}
			
		/// <summary>
		/// Gets the view for this interface.
		/// if it does not exist, create it.
		/// </summary>
		/// <value>The view.</value>
		public RelativeLayout View
		{
			get {
				// The view is built once on first access; later reads return the same layout and
				// keep the selected store, panels and gesture state.
				if (view == null)
				{
					
					// begin inflating the view and setting its properties...
					LayoutInflater inflater = (LayoutInflater)AutofacApp.AppContext.GetSystemService(Context.LayoutInflaterService);
					view = (RelativeLayout)inflater.Inflate (Resource.Layout.MainScreenView, null);
					// The detector only sees touches forwarded from the layout's Touch event, so
					// swipes are recognised only on areas not consumed by a child such as the
					// buttons.
					gdt = new Android.Views.GestureDetector (this);
					view.Touch += delegate(object sender, Android.Views.View.TouchEventArgs e) {
						gdt.OnTouchEvent(e.Event);
					};



					// assign the background and logo images, dependent on the configuration resource id's....
					view.FindViewById<ImageView>(Resource.Id.backgroundImageView).SetImageResource(AutofacApp.AppConfiguration.BackgroundImageResource);
					view.FindViewById<ImageView>(Resource.Id.logoImage).SetImageResource(AutofacApp.AppConfiguration.LogoImageResource);
					view.FindViewById<ImageView>(Resource.Id.logoBackgroundImage).SetImageResource(AutofacApp.AppConfiguration.LogoBackgroundImageResource);
					view.FindViewById<ImageView>(Resource.Id.logoBackgroundBottomImage).SetImageResource(AutofacApp.AppConfiguration.LogoBgBottomImageResource);
					view.FindViewById<ImageView>(Resource.Id.orderRoundButton).SetImageResource(AutofacApp.AppConfiguration.OrderButtonImageResource);

					// style the button and assing it the configuration text color....
					view.FindViewById<Button>(Resource.Id.storeNameButton).SetTextColor(AutofacApp.AppConfiguration.StoreNameButtonTextColor);
					view.FindViewById<Button>(Resource.Id.storeNameButton).SetTextSize(ComplexUnitType.Sp,AutofacApp.AppConfiguration.StoreNameButtonTextSize);


					// set up the button functionality....
					orderButton = view.FindViewById<ImageButton>(Resource.Id.orderRoundButton);
					storeButton = view.FindViewById<Button>(Resource.Id.storeNameButton);
					// With no saved store the order button opens the store list instead of
					// ordering, so ShowOrder never runs with a null location from here.
					orderButton.Click += (object sender, EventArgs e) => {
						if (selectedMerchantLocation == null)
						{
							ShowStores();
						}
						else
						{
							ShowOrder();
						}
					};
					storeButton.Click += (object sender, EventArgs e) => {
						ShowStores();
					};




					// retrieve the last saved merchant that the user selected....
					IFileManager fileManager = AutofacApp.Container.Resolve<IFileManager>();
					// A missing or unreadable saved file lands in the catch, which hides the order
					// button but leaves the layout's default store button text.
					try
					{
						string savedLocation = fileManager.RetrieveDataFromFile("savedLocation");

						MerchantLocation merchantLocation = JsonConvert.DeserializeObject<MerchantLocation>(savedLocation);

						// Deserializing empty or "null" content yields null, which is treated the
						// same as never having chosen a store.
						if (merchantLocation != null)
						{
							selectedMerchantLocation = merchantLocation;
							orderButton.Visibility = ViewStates.Visible;
							storeButton.Text = merchantLocation.LocationName;
						}
						else
						{
							orderButton.Visibility = ViewStates.Invisible;
							storeButton.Text = "Choose a Store & Order";
						}

					}
					catch (Exception)
					{
						orderButton.Visibility = ViewStates.Invisible;
					}

					// retrieve the last session the user has opened the app....
					
					try
					{
						// The call only tests whether a session was saved before. If reading fails,
						// this is taken as a first launch and the tutorial is shown.
						fileManager.ReadLastSession();
						// Gestures stay off until this point, so a first launch cannot open panels
						// over the tutorial.
						this.EnableGestures();
					}
					catch (Exception)
					{
						ITutorialView tutorialView = AutofacApp.Container.Resolve<ITutorialView>();
						tutorialView.TutorialDismissed += delegate {
							// Saving the session here is what keeps the tutorial from appearing on
							// the next launch.
							fileManager.SaveLastSession();
							view.RemoveView(tutorialView.View);
							this.EnableGestures();
						};
						// The layout rules are added after AddView because the view only gets
						// RelativeLayout parameters once it is a child of the RelativeLayout.
						view.AddView(tutorialView.View);
						((RelativeLayout.LayoutParams)(tutorialView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentTop);
						((RelativeLayout.LayoutParams)(tutorialView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentLeft);
						((RelativeLayout.LayoutParams)(tutorialView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentRight);
						((RelativeLayout.LayoutParams)(tutorialView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentBottom);
					}
				
				}

				//return the main screen view, fully configured....
				return view;
			}
		}


		/// <summary>
		/// Enables the gestures.
		/// </summary>
		private void EnableGestures()
		{
			gesturesEnabled = true;
		}
			
		/// <summary>
		/// Disables the gestures.
		/// </summary>
		private void DisableGestures()
		{
			gesturesEnabled = false;
		}

		/// <summary>
		/// Shows the rewards.
		/// Becomes visible when the user swipes to the left in the main screen.
		/// slides in from the right.
		/// </summary>
		private void ShowRewards()
		{
			// Gestures stay off while a panel is open and are turned back on only by its Hide
			// method, so swipes cannot stack panels on top of each other.
			DisableGestures();

			// A new rewards view is resolved on every swipe; the mainScreen parameter lets it call
			// HideRewards on this screen.
			this.rewardsView = AutofacApp.Container.Resolve<IRewardsView>(new NamedParameter("mainScreen",this));
			Android.Views.Animations.Animation animation = AnimationUtils.LoadAnimation (AutofacApp.AppContext, Resource.Animation.slideInFromRight);
			rewardsView.View.StartAnimation (animation);
			view.AddView(rewardsView.View);
			// Called after AddView so the panel shows the current sign-in state each time it
			// opens.
			rewardsView.UpdateAuthentication();

			((RelativeLayout.LayoutParams)(rewardsView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentTop);
			((RelativeLayout.LayoutParams)(rewardsView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentLeft);
			((RelativeLayout.LayoutParams)(rewardsView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentRight);
			((RelativeLayout.LayoutParams)(rewardsView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentBottom);
		}

		/// <summary>
		/// Hides the rewards.
		/// Slides to the right and hides the rewards and returns back
		/// to the main screen.
		/// </summary>
		public void HideRewards()
		{
			// The view is removed right after the animation starts, so the slide-out may not be
			// visible on screen.
			Android.Views.Animations.Animation animation = AnimationUtils.LoadAnimation (AutofacApp.AppContext, Resource.Animation.slideOutRight);
			rewardsView.View.StartAnimation (animation);
			// HideRewards assumes ShowRewards ran first; otherwise rewardsView is null.
			view.RemoveView (rewardsView.View);
			EnableGestures();
		}


		/// <summary>
		/// Shows the history.
		/// Becomes visible when the user swipes to the right in the main screen.
		/// Slides in from the left.
		/// </summary>
		private void ShowHistory()
		{
			DisableGestures();

			historyView = AutofacApp.Container.Resolve<IOrderHistoryView>(new NamedParameter("mainScreen",this));
			Android.Views.Animations.Animation animation = AnimationUtils.LoadAnimation (AutofacApp.AppContext, Resource.Animation.slideInFromLeft);
			historyView.View.StartAnimation (animation);
			view.AddView(historyView.View);

			((RelativeLayout.LayoutParams)(historyView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentTop);
			((RelativeLayout.LayoutParams)(historyView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentLeft);
			((RelativeLayout.LayoutParams)(historyView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentRight);
			((RelativeLayout.LayoutParams)(historyView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentBottom);
		}

		/// <summary>
		/// Hides the order history.
		/// Slides to the left to hide it and show the main screen.
		/// </summary>
		public void HideOrderHistory()
		{
			// HideOrderHistory assumes ShowHistory ran first; otherwise historyView is null.
			Android.Views.Animations.Animation animation = AnimationUtils.LoadAnimation (AutofacApp.AppContext, Resource.Animation.slideOutLeft);
			historyView.View.StartAnimation (animation);
			view.RemoveView (historyView.View);
			EnableGestures();
		}


		/// <summary>
		/// Shows the stores.
		/// Becomes visible when the user swipes up from the main screen.
		/// Slides up to replace the main screen.
		/// </summary>
		private void ShowStores()
		{
			// Reached by swipe and by both buttons; the buttons do not check gesturesEnabled, so
			// this can run while another panel is already open.
			DisableGestures();

			this.storesView = AutofacApp.Container.Resolve<IChooseStoreView>(new NamedParameter("mainScreen",this));
			Android.Views.Animations.Animation animation = AnimationUtils.LoadAnimation (AutofacApp.AppContext, Resource.Animation.slideInUp);
			storesView.View.StartAnimation (animation);
			view.AddView(storesView.View);

			((RelativeLayout.LayoutParams)(storesView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentTop);
			((RelativeLayout.LayoutParams)(storesView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentLeft);
			((RelativeLayout.LayoutParams)(storesView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentRight);
			((RelativeLayout.LayoutParams)(storesView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentBottom);

			// Called after the panel is attached so the list loads into a view that is already on
			// screen.
			storesView.UpdateLocations();
		}


		/// <summary>
		/// Hides the stores.
		/// Slides down to hide it and replace it with the main screen.
		/// </summary>
		public void HideStores()
		{
			// HideStores assumes ShowStores ran first; otherwise storesView is null.
			Android.Views.Animations.Animation animation = AnimationUtils.LoadAnimation (AutofacApp.AppContext, Resource.Animation.slideOutDown);
			storesView.View.StartAnimation (animation);
			view.RemoveView (storesView.View);
			EnableGestures();
		}

		/// <summary>
		/// Shows the order web view....
		/// </summary>
		private void ShowOrder()
		{
			// The location travels as JSON in the "selectedLocation" extra, which OrderActivity
			// reads back into a MerchantLocation.
			Intent orderActivityIntent = new Intent(MainActivity,typeof(OrderActivity));
			orderActivityIntent.PutExtra("selectedLocation",JsonConvert.SerializeObject(selectedMerchantLocation));
			MainActivity.StartActivity(orderActivityIntent);
		}
			
		/// <summary>
		/// Method is activated when the ui is notified that the user selected a new store....
		/// </summary>
		/// <param name="merchantLocation">Merchant location.</param>
		public void SelectedLocation(MerchantLocation merchantLocation)
		{
			IFileManager fileManager = AutofacApp.Container.Resolve<IFileManager>();
			// Saved under the same "savedLocation" key the View getter reads, so the choice
			// survives a restart.
			fileManager.SaveDataToFile("savedLocation", JsonConvert.SerializeObject(merchantLocation));

			orderButton.Visibility = ViewStates.Visible;
			selectedMerchantLocation = merchantLocation;
			// Assumes a non-null location; null would fail here after "null" had already been
			// saved.
			storeButton.Text = merchantLocation.LocationName;
		}

		/// <summary>
		/// Shows the account.
		/// Shows the account screen....
		/// Slides down from the top.
		/// </summary>
		private void ShowAccount()
		{
			DisableGestures();

			this.accountView = AutofacApp.Container.Resolve<IAccountView>(new NamedParameter("mainScreen",this));
			Android.Views.Animations.Animation animation = AnimationUtils.LoadAnimation (AutofacApp.AppContext, Resource.Animation.slideInDown);
			accountView.View.StartAnimation (animation);
			view.AddView(accountView.View);

			((RelativeLayout.LayoutParams)(accountView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentTop);
			((RelativeLayout.LayoutParams)(accountView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentLeft);
			((RelativeLayout.LayoutParams)(accountView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentRight);
			((RelativeLayout.LayoutParams)(accountView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentBottom);
		}


		/// <summary>
		/// Hides the account.
		/// Slides up to hide the account view and show the main screen
		/// </summary>
		public void HideAccount()
		{
			// HideAccount assumes ShowAccount ran first; otherwise accountView is null.
			Android.Views.Animations.Animation animation = AnimationUtils.LoadAnimation (AutofacApp.AppContext, Resource.Animation.slideOutUp);
			accountView.View.StartAnimation (animation);
			view.RemoveView (accountView.View);
			EnableGestures();
		}

		/// <summary>
		/// Catch the swipe gestures on the screen....
		/// </summary>
		/// <returns>The fling.</returns>
		/// <param name="e1">E1.</param>
		/// <param name="e2">E2.</param>
		/// <param name="velocityX">Velocity x.</param>
		/// <param name="velocityY">Velocity y.</param>
		public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX,
			float velocityY)
		{
			// Every branch returns false, so handling a fling never consumes the event; its only
			// effect is opening a panel.
			if (gesturesEnabled)
			{
				// Distances are in pixels and velocities in pixels per second, as the gesture
				// detector reports them; a fling must travel more than 120 along its main axis
				// faster than 200.
				float SWIPE_MIN_DISTANCE = 120;
				float SWIPE_THRESHOLD_VELOCITY = 200;
				float differenceInX = Math.Abs(e1.GetX()-e2.GetX());
				float differenceInY = Math.Abs(e1.GetY()-e2.GetY());
				Console.WriteLine("DX: "+differenceInX+" DY: "+differenceInY);
				// The larger movement picks the axis; for example dx 150 and dy 90 is horizontal,
				// and a tie counts as vertical.
				if (differenceInX > differenceInY)
				{
					// A leftward swipe (start x greater than end x) opens rewards.
					if (e1.GetX()  - e2.GetX() > SWIPE_MIN_DISTANCE && 
						Math.Abs(velocityX) > SWIPE_THRESHOLD_VELOCITY) {
						Console.WriteLine("Swipe Left");
						ShowRewards();
						return false;
					} else if (e2.GetX() - e1.GetX() > SWIPE_MIN_DISTANCE && 
						Math.Abs(velocityX) > SWIPE_THRESHOLD_VELOCITY) {
						Console.WriteLine("Swipe Right");
						ShowHistory();
						return false;
					}
				}
				else
				{


					// An upward swipe (start y greater than end y) opens the store list; a
					// downward one opens the account.
					if (e1.GetY() - e2.GetY() > SWIPE_MIN_DISTANCE &&
						Math.Abs(velocityY) > SWIPE_THRESHOLD_VELOCITY) {

						Console.WriteLine("Swipe Up");
						ShowStores();
						return false;
					} else if (e2.GetY() - e1.GetY() > SWIPE_MIN_DISTANCE && 
						Math.Abs(velocityY) > SWIPE_THRESHOLD_VELOCITY) {
						Console.WriteLine("Swipe Down");
						ShowAccount();
						return false;
					}
				
				}
				return false;
			}
			else
			{
				return false;
			}

		}

		public bool OnDown(MotionEvent e)
		{
			// Returning true from OnDown is needed so the detector keeps tracking the gesture and
			// can report a fling.
			return true;
		}

		public void OnLongPress(MotionEvent e)
		{
		}

		public bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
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
	}
}
