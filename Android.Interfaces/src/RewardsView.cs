/*
 * Builds the rewards screen the first time View is read and keeps it in step with the sign-in
 * state. Sign-in, register and add-card each lay a full-screen child view over the layout. Each
 * child's completion handler removes it and calls UpdateAuthentication. UpdateAuthentication shows
 * the signed-in or signed-out pane; when signed in, it loads the user so UpdateAuthenticatedView
 * can fill a card pager or offer the virtual-card button. A gesture detector on the root turns a
 * right fling into HideRewards on the main screen.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Library;
using System;
using Android;
using Android.App;
using Android.Support.V4.View;
using Autofac;
using Android.Animation;
using Android.Graphics.Drawables;
using Android.Graphics;
using Newtonsoft.Json;
using DK.Ostebaronen.Droid.ViewPagerIndicator;
using Android.Net;

namespace Android.Interfaces
{
	public class RewardsView : Java.Lang.Object, IRewardsView, GestureDetector.IOnGestureListener
	{
		/// <summary>
		/// The owning main screen: its runtime type picks the help page, and it is asked to hide
		/// the rewards screen.
		/// </summary>
		IMainScreenView _mainScreen;
		RelativeLayout view;
		ImageView background;
		RelativeLayout authenticatedView;
		RelativeLayout nonAuthenticatedView;
		ImageButton homeButton;

		Button signInButton;
		Button registerButton;
		ISignInView signInView;
		IRegisterView registerView;
		Button infoButton;

		ImageButton addVirtualCardButton;
		TextView addVirtualCardButtonText;
		Button addExistingCardButton;

		IUserService userService;
		IAuthenticationService authenticationService;

		/// <summary>
		/// Receives every touch on the root layout and reports flings back to this object through
		/// OnFling.
		/// </summary>
		GestureDetector gdt;

		public RewardsView (IMainScreenView mainScreen)
		{
			_mainScreen = mainScreen;
		}

		public RelativeLayout View
		{
			get
			{
				// Runs only on the first read, which resolves the services, inflates the layout
				// and attaches handlers; later reads return the same layout.
				if (view == null)
				{
					// The services are resolved here rather than in the constructor, so
					// UpdateAuthentication and the handlers work only after View has been read
					// once.
					userService = AutofacApp.Container.Resolve<IUserService>();
					authenticationService = AutofacApp.Container.Resolve<IAuthenticationService>();

					LayoutInflater inflater = (LayoutInflater)AutofacApp.AppContext.GetSystemService(Context.LayoutInflaterService);
					view = (RelativeLayout)inflater.Inflate(Resource.Layout.RewardsView, null);

					background = view.FindViewById<ImageView>(Resource.Id.background);
					background.SetImageBitmap(AutofacApp.AppConfiguration.BlurredBackgroundImage);
					background.SetScaleType(ImageView.ScaleType.CenterCrop);

					homeButton = view.FindViewById<ImageButton>(Resource.Id.homeButton);
					signInButton = view.FindViewById<Button>(Resource.Id.signInButton);
					registerButton = view.FindViewById<Button>(Resource.Id.registerButton);

					authenticatedView = view.FindViewById<RelativeLayout>(Resource.Id.AuthView);
					nonAuthenticatedView = view.FindViewById<RelativeLayout>(Resource.Id.nonAuthView);
					addVirtualCardButton = view.FindViewById<ImageButton>(Resource.Id.addVirtualCardButton);
					addVirtualCardButtonText = view.FindViewById<TextView>(Resource.Id.addVirtualCardText);

					infoButton = view.FindViewById<Button>(Resource.Id.infoButton);
					infoButton.Click += (sender, e) =>
					{
						var url = string.Empty;
						// The page is chosen by exact runtime type, so a subclass of
						// MainScreenRewardsOnlyView gets the general page; without a QR code a
						// query flag is appended.
						if (_mainScreen.GetType() == typeof(MainScreenRewardsOnlyView))
						{
							url = "https://drarovik.com/web/Home/HowRewardsWork";
						}
						else
						{
							url = "https://drarovik.com/web/Home/HowItWorks";
						}

						if (!AutofacApp.AppConfiguration.HasQRCode)
						{
							url += "?qr=false";
						}

						var uri = Android.Net.Uri.Parse(url);
						var intent = new Intent(Intent.ActionView, uri);
						AutofacApp.MainActivity.StartActivity(intent);
					};

					homeButton.Click += (sender, e) =>
					{
						HideRewards();
					};

					signInButton.Click += (sender, e) =>
					{
						ShowSignIn();
					};

					addVirtualCardButton.Click += async (sender, e) =>
					{
						try
						{
							// Only the first merchant id is used; an empty MerchantIds list, like a
							// failed call, ends in a toast with the error.
							userService.CreateRewardCard(authenticationService.GetSession(), AutofacApp.AppConfiguration.CurrentApp.MerchantIds[0]);
							UpdateAuthentication();
						}
						catch (System.Exception ex)
						{
							Toast.MakeText(AutofacApp.AppContext, ex.Message, ToastLength.Long).Show();
						}
					};

					addExistingCardButton = view.FindViewById<Button>(Resource.Id.addCardButton);
					addExistingCardButton.Click += (sender, e) =>
					{
						// Each tap resolves a view and subscribes a new completion handler, which
						// refreshes the cards and takes the overlay back out of the layout.
						var addCardView = AutofacApp.Container.Resolve<IAddRewardCardView>();
						addCardView.AddCardComplete += new AddRewardCardView.AddCardCompleteEventHandler(() =>
						{
							UpdateAuthentication();
							view.RemoveView(addCardView.View);
						});
						// The four parent-aligned rules stretch the overlay over the whole rewards
						// layout. They come after AddView because the casts rely on the
						// RelativeLayout params the child holds once it is added.
						view.AddView(addCardView.View);
						((RelativeLayout.LayoutParams)addCardView.View.LayoutParameters).AddRule(LayoutRules.AlignParentTop);
						((RelativeLayout.LayoutParams)addCardView.View.LayoutParameters).AddRule(LayoutRules.AlignParentLeft);
						((RelativeLayout.LayoutParams)addCardView.View.LayoutParameters).AddRule(LayoutRules.AlignParentRight);
						((RelativeLayout.LayoutParams)addCardView.View.LayoutParameters).AddRule(LayoutRules.AlignParentBottom);
					};
					registerButton.Click += (sender, e) =>
					{
						ShowRegister();
					};

					gdt = new GestureDetector(this);
					view.Touch += (sender, e) =>
					{
						gdt.OnTouchEvent(e.Event);
					};

					UpdateAuthentication();
				}
				return view;
			}
		}

		private void ShowSignIn()
		{
			// Sign-in and registration work the same way. The overlay is removed whatever the
			// outcome, and the screen is refreshed only when a non-null session comes back, so a
			// cancelled attempt leaves the signed-out pane as it was.
			signInView = AutofacApp.Container.Resolve<ISignInView>();
			signInView.SignInComplete += new SignInView.SignInCompleteEventHandler((session) =>
			{
				view.RemoveView(signInView.View);
				if (session != null)
				{
					UpdateAuthentication();
				}
			});

			// The animation is set before the view is added, so it plays as the overlay is first
			// drawn.
			Android.Views.Animations.Animation anim = Android.Views.Animations.AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideInFromRight);
			signInView.View.StartAnimation(anim);

			view.AddView(signInView.View);
			((RelativeLayout.LayoutParams)signInView.View.LayoutParameters).AddRule(LayoutRules.AlignParentTop);
			((RelativeLayout.LayoutParams)signInView.View.LayoutParameters).AddRule(LayoutRules.AlignParentLeft);
			((RelativeLayout.LayoutParams)signInView.View.LayoutParameters).AddRule(LayoutRules.AlignParentRight);
			((RelativeLayout.LayoutParams)signInView.View.LayoutParameters).AddRule(LayoutRules.AlignParentBottom);
		}

		private void ShowRegister()
		{
			// Same flow as ShowSignIn, without the entry animation.
			registerView = AutofacApp.Container.Resolve<IRegisterView>();
			registerView.RegistrationComplete += new RegisterView.RegistrationCompleteEventHandler((session) =>
			{
				view.RemoveView(registerView.View);
				if (session != null)
				{
					UpdateAuthentication();
				}
			});
			view.AddView(registerView.View);
			((RelativeLayout.LayoutParams)registerView.View.LayoutParameters).AddRule(LayoutRules.AlignParentTop);
			((RelativeLayout.LayoutParams)registerView.View.LayoutParameters).AddRule(LayoutRules.AlignParentLeft);
			((RelativeLayout.LayoutParams)registerView.View.LayoutParameters).AddRule(LayoutRules.AlignParentRight);
			((RelativeLayout.LayoutParams)registerView.View.LayoutParameters).AddRule(LayoutRules.AlignParentBottom);
		}

		/// <summary>
		/// The user request combines the session with the configured application id. A failed
		/// request is only written to the console, and the signed-in pane keeps whatever it showed
		/// before.
		/// </summary>
		public async void UpdateAuthentication()
		{
			var session = authenticationService.GetSession();
			if (authenticationService.IsAuthenticated)
			{
				authenticatedView.Visibility = ViewStates.Visible;
				nonAuthenticatedView.Visibility = ViewStates.Gone;

				try
				{
					var userInfo = await userService.Get(session, AutofacApp.AppConfiguration.CurrentApp.ApplicationId);
					UpdateAuthenticatedView(userInfo);
				}
				catch (System.Exception e)
				{
					Console.WriteLine(e.Message);
				}
			}
			else
			{
				authenticatedView.Visibility = ViewStates.Gone;
				nonAuthenticatedView.Visibility = ViewStates.Visible;
			}
		}

		private void HideRewards()
		{
			_mainScreen.HideRewards();
		}

		/// <summary>
		/// Supplies one LoyaltyAccountFragment for each account of the user. It is built only when
		/// the list has at least one entry, so Count never reads a null list.
		/// </summary>
		class RewardCardPagerAdapter : Android.Support.V13.App.FragmentPagerAdapter 
		{
			User user;
			public RewardCardPagerAdapter(User user) : base(AutofacApp.FragmentManager)
			{
				this.user = user;
			}
			public override int Count
			{
				get
				{
					return user.LoyaltyAccounts.Count;
				}
			}
			public override Android.App.Fragment GetItem(int position)
			{
				return new LoyaltyAccountFragment(user.LoyaltyAccounts[position]);
			}
		}

		private void UpdateAuthenticatedView(User userInfo)
		{
			var pager = view.FindViewById<ViewPager>(Resource.Id.rewardCardsScrollView);
			// A null account list leaves the button and pager as they were; an empty list shows
			// the add-virtual-card button and hides the pager.
			if (userInfo.LoyaltyAccounts != null)
			{
				if (userInfo.LoyaltyAccounts.Count > 0) // if they have a card, make it visible
				{
					addVirtualCardButton.Visibility = ViewStates.Gone;
					addVirtualCardButtonText.Visibility = ViewStates.Gone;
					pager.Visibility = ViewStates.Visible;

					// A fresh adapter on each refresh lets a reload after adding a card show the
					// new list.
					pager.Adapter = new RewardCardPagerAdapter(userInfo);
				}
				else // otherwise make it hidden
				{
					addVirtualCardButton.Visibility = ViewStates.Visible;
					addVirtualCardButtonText.Visibility = ViewStates.Visible;
					pager.Visibility = ViewStates.Gone;
				}
			}

			// The indicator is attached once the pager has its adapter, so it shows from the first
			// load of cards.
			if (pager.Adapter != null)
			{
				CirclePageIndicator titleIndicator = view.FindViewById<CirclePageIndicator>(Resource.Id.titles);
				titleIndicator.SetViewPager(pager);
			}
		}

		public bool OnDown(MotionEvent e)
		{
			return true;
		}

		/// <summary>
		/// A fling is judged on its dominant axis; equal distances count as vertical. It must
		/// travel more than 120 pixels faster than 200 pixels per second. Example: moving from x 50
		/// to x 250 at 500 px/s is a right swipe and hides the screen, while moving from x 300 to x
		/// 100 only logs. Every path returns false.
		/// </summary>
		public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
		{
			float SWIPE_MIN_DISTANCE = 120;
			float SWIPE_THRESHOLD_VELOCITY = 200;

			var dx = System.Math.Abs(e1.GetX() - e2.GetX());
			var dy = System.Math.Abs(e1.GetY() - e2.GetY());

			System.Console.WriteLine("DX: " + dx + " DY: " + dy);

			if (dx > dy)
			{
				if (e1.GetX() - e2.GetX() > SWIPE_MIN_DISTANCE && System.Math.Abs(velocityX) > SWIPE_THRESHOLD_VELOCITY)
				{
					// Swipe Left
					System.Console.WriteLine("Swipe Left");
					return false;
				}
				else if (e2.GetX() - e1.GetX() > SWIPE_MIN_DISTANCE && System.Math.Abs(velocityX) > SWIPE_THRESHOLD_VELOCITY)
				{
					// Swipe Right
					System.Console.WriteLine("Swipe Right");
					HideRewards();
					return false;
				}
			}
			else
			{
				if (e1.GetY() - e2.GetY() > SWIPE_MIN_DISTANCE && System.Math.Abs(velocityY) > SWIPE_THRESHOLD_VELOCITY)
				{
					// Swipe Up
					System.Console.WriteLine("Swipe Up");
					return false;
				}
				else if (e2.GetY() - e1.GetY() > SWIPE_MIN_DISTANCE && System.Math.Abs(velocityY) > SWIPE_THRESHOLD_VELOCITY)
				{
					// Swipe Down
					System.Console.WriteLine("Swipe Down");
					return false;
				}
			}

			return false;
		}

		/// <summary>
		/// Long presses, scrolls and taps have no effect; only flings act.
		/// </summary>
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




	}
}
