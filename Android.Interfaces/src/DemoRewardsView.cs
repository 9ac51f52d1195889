/*
 * Builds a rewards screen lazily: the first read of View inflates the layout, resolves the user
 * and authentication services, wires the buttons, and calls UpdateAuthentication to choose between
 * the signed-in and signed-out panels. Sign-in, register and add-card screens are laid over the
 * root layout as full-size children and removed when they report completion. Sign-in or register
 * completion with a session refetches the user, and every add-card completion does too. The
 * fetched user is kept in a field and drives a pager with one fragment per loyalty account.
 * Touches on the root go to a gesture detector, where a left-to-right fling closes the screen
 * through the main screen.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

namespace Android.Interfaces
{
    using Android.Interfaces;
    using Autofac;
    using Library;
    using DK.Ostebaronen.Droid.ViewPagerIndicator;

    public class DemoRewardsView : Java.Lang.Object, IRewardsView, GestureDetector.IOnGestureListener
    {
        /// <summary>
        /// Receives HideRewards calls from both the home button and a left-to-right fling.
        /// </summary>
        private IMainScreenView _mainScreen;
        RelativeLayout view;
        ImageView background;
        RelativeLayout authenticatedView;
        RelativeLayout nonAuthenticatedView;
        ImageButton homeButton;
        Button signInButton;
        Button registerButton;
        ISignInView signInView;
        IRegisterView registerView;
        Button infoButton, loadButton;
        ImageButton addVirtualCardButton;
        TextView addVirtualCardButtonText;
        Button addExistingCardButton;
        IUserService userService;
        IAuthenticationService authenticationService;
        /// <summary>
        /// Built once in the View getter and fed every touch event of the root layout.
        /// </summary>
        GestureDetector gdt;
        Android.Support.V4.View.ViewPager rewardCardsScrollView;
        /// <summary>
        /// Last user fetched by UpdateAuthentication. It stays null until a fetch succeeds, and the
        /// load button reads its first account.
        /// </summary>
        User userInfo;

        public DemoRewardsView(IMainScreenView mainScreen)
        {
            _mainScreen = mainScreen;
        }

        /// <summary>
        /// Everything below is built only when view is still null. Later reads return the same
        /// layout without resolving services or attaching handlers again, so each click handler is
        /// attached once.
        /// </summary>
        public RelativeLayout View
        {
            get
            {
                if (view == null)
                {
                    // The services are resolved here rather than in the constructor, so they exist
                    // only after View has been read. UpdateAuthentication and the click handlers
                    // depend on them.
                    userService = AutofacApp.Container.Resolve<IUserService>();
                    authenticationService = AutofacApp.Container.Resolve<IAuthenticationService>();

                    var inflater = (LayoutInflater)AutofacApp.AppContext.GetSystemService(Context.LayoutInflaterService);
                    // Inflated with no parent, so this layout becomes the root that is returned
                    // and that overlay screens are added to.
                    view = (RelativeLayout)inflater.Inflate(Resource.Layout.DemoRewardsView, null);
                    background = view.FindViewById<ImageView>(Resource.Id.background);
                    background.SetImageBitmap(AutofacApp.AppConfiguration.BlurredBackgroundImage);
                    background.SetScaleType(ImageView.ScaleType.CenterCrop);
                    homeButton = view.FindViewById<ImageButton>(Resource.Id.homeButton);
                    signInButton = view.FindViewById<Button>(Resource.Id.signInButton);
                    registerButton = view.FindViewById<Button>(Resource.Id.registerButton);

                    authenticatedView = view.FindViewById<RelativeLayout>(Resource.Id.AuthView);
                    nonAuthenticatedView = view.FindViewById<RelativeLayout>(Resource.Id.nonAuthView);
                    loadButton = view.FindViewById<Button>(Resource.Id.loadButton);

                    addVirtualCardButton = view.FindViewById<ImageButton>(Resource.Id.addVirtualCardButton);
                    addVirtualCardButtonText = view.FindViewById<TextView>(Resource.Id.addVirtualCardText);
                    infoButton = view.FindViewById<Button>(Resource.Id.infoButton);
                    infoButton.Click += (sender, e) =>
                    {
                        string url = "https://vendor.example/web/Home/HowItWorks";
                        Android.Net.Uri uri = Android.Net.Uri.Parse(url);
                        Intent intent = new Intent(Intent.ActionView, uri);
                        AutofacApp.MainActivity.StartActivity(intent);
                    };

                    homeButton.Click += (sender, e) =>
                    {
                        this.HideRewards();
                    };
                    signInButton.Click += (sender, e) =>
                    {
                        this.ShowSignIn();
                    };

                    // The new card is created under the first merchant id of the current app.
                    // UpdateAuthentication then refetches the user so the pager picks up the card;
                    // a failed call shows its error in a toast.
                    addVirtualCardButton.Click += async (sender, e) =>
                    {
                        try
                        {
                            userService.CreateRewardCard(authenticationService.GetSession(), AutofacApp.AppConfiguration.CurrentApp.MerchantIds[0]);
                            UpdateAuthentication();
                        }
                        catch (Exception ex)
                        {
                            Toast.MakeText(AutofacApp.AppContext, ex.Message, ToastLength.Long).Show();
                        }
                    };



                    addExistingCardButton = view.FindViewById<Button>(Resource.Id.addCardButton);
                    addExistingCardButton.Click += (sender, e) =>
                    {
                        // A fresh add-card view is resolved on each click. Its completion handler
                        // refreshes the user first and then removes the overlay from the root.
                        var addCardView = AutofacApp.Container.Resolve<IAddRewardCardView>();
                        addCardView.AddCardComplete += () =>
                        {
                            this.UpdateAuthentication();
                            view.RemoveView(addCardView.View);
                        };
                        // AddView gives the child RelativeLayout parameters when it has none. That
                        // makes the casts below valid, and the four parent-alignment rules stretch
                        // the overlay over the whole screen.
                        view.AddView(addCardView.View);
                        ((RelativeLayout.LayoutParams)addCardView.View.LayoutParameters).AddRule(LayoutRules.AlignParentTop);
                        ((RelativeLayout.LayoutParams)addCardView.View.LayoutParameters).AddRule(LayoutRules.AlignParentLeft);
                        ((RelativeLayout.LayoutParams)addCardView.View.LayoutParameters).AddRule(LayoutRules.AlignParentRight);
                        ((RelativeLayout.LayoutParams)addCardView.View.LayoutParameters).AddRule(LayoutRules.AlignParentBottom);
                    };

                    registerButton.Click += (sender, e) =>
                    {
                        this.ShowRegister();
                    };

                    // The detector calls back into this class's gesture methods. It only sees
                    // touches because the Touch handler below forwards each event to it.
                    gdt = new GestureDetector(this);

                    view.Touch += (sender, e) =>
                    {
                        gdt.OnTouchEvent(e.Event);
                    };

                    // The load button is in the signed-in panel and works on the first loyalty
                    // account of the cached user.
                    loadButton.Click += async (sender, e) =>
                      {
                          try
                          {
                              // If no user has been fetched yet, or the account list is null or
                              // empty, this line throws. The catch then shows the message in a
                              // toast.
                              var cardNumber = userInfo.LoyaltyAccounts[0].AccountNumber;
                              var merchantId = AutofacApp.AppConfiguration.CurrentApp.MerchantIds[0];
                              // The card number and the first merchant id are sent with the fixed
                              // amount 25. The user is refetched only after the await succeeds.
                              await userService.LoadRewardCard(authenticationService.GetSession(), merchantId, cardNumber, 25);

                              this.UpdateAuthentication();
                          }
                          catch (Exception ex)
                          {
                              Console.WriteLine(ex.Message);
                              Toast.MakeText(AutofacApp.AppContext, ex.Message, ToastLength.Long).Show();
                          }
                      };

                    // Sets the panel visibility as soon as the layout is first built, so a session
                    // that already exists shows the signed-in panel straight away.
                    UpdateAuthentication();


                }
                return view;
            }
        }

        /// <summary>
        /// Resolves a new sign-in view on every call and slides it over the root layout. On
        /// completion the overlay is always removed, and the user is refetched only when a non-null
        /// session comes back, so a cancelled sign-in leaves the current panels as they are.
        /// </summary>
        private void ShowSignIn()
        {
            signInView = AutofacApp.Container.Resolve<ISignInView>();
            signInView.SignInComplete += (session) =>
            {
                view.RemoveView(signInView.View);
                if (session != null)
                {
                    UpdateAuthentication();
                }
            };
            // The animation is started before the view is attached, so it plays once the view is
            // laid out inside the root.
            var slideInFromRightAnimation = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideInFromRight);
            signInView.View.StartAnimation(slideInFromRightAnimation);
            view.AddView(signInView.View);
            ((RelativeLayout.LayoutParams)(signInView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentTop);
            ((RelativeLayout.LayoutParams)(signInView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentLeft);
            ((RelativeLayout.LayoutParams)(signInView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentRight);
            ((RelativeLayout.LayoutParams)(signInView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentBottom);
        }

        /// <summary>
        /// Works like ShowSignIn but without the slide-in animation. The overlay is removed on
        /// completion, and a null session skips the refresh.
        /// </summary>
        private void ShowRegister()
        {
            registerView = AutofacApp.Container.Resolve<IRegisterView>();
            registerView.RegistrationComplete += (session) =>
            {
                view.RemoveView(registerView.View);
                if (session != null)
                {
                    UpdateAuthentication();
                }
            };
            view.AddView(registerView.View);
            ((RelativeLayout.LayoutParams)registerView.View.LayoutParameters).AddRule(LayoutRules.AlignParentTop);
            ((RelativeLayout.LayoutParams)registerView.View.LayoutParameters).AddRule(LayoutRules.AlignParentLeft);
            ((RelativeLayout.LayoutParams)registerView.View.LayoutParameters).AddRule(LayoutRules.AlignParentRight);
            ((RelativeLayout.LayoutParams)registerView.View.LayoutParameters).AddRule(LayoutRules.AlignParentBottom);
        }

        /// <summary>
        /// Builds one LoyaltyAccountFragment per entry of the user's account list, using the
        /// application-wide fragment manager. Count reads the list on every call, so it always
        /// reflects the list held by the user it was built with.
        /// </summary>
        private class RewardCardPagerAdapter : Android.Support.V13.App.FragmentPagerAdapter
        {
            User user;
            public RewardCardPagerAdapter(User user)
                : base(AutofacApp.FragmentManager)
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

            public override Fragment GetItem(int position)
            {
                return new LoyaltyAccountFragment(user.LoyaltyAccounts[position]);
            }
        }

        /// <summary>
        /// The member panel becomes visible before the user fetch finishes. The cards are filled in
        /// only after the await returns; a failed fetch shows its error in a toast. Because the
        /// method is async void, callers cannot wait for it.
        /// </summary>
        public async void UpdateAuthentication()
        {
            // With no session, the member panel is hidden and the sign-in/register panel is shown,
            // with no network call.
            IAuthenticationSession session = authenticationService.GetSession();
            if (session != null)
            {
                authenticatedView.Visibility = ViewStates.Visible;
                nonAuthenticatedView.Visibility = ViewStates.Gone;
                try
                {
                    // This local shadows the userInfo field. The field is set only inside
                    // UpdateAuthenticatedView, and only after the fetch succeeds.
                    var userInfo = await userService.Get(session, AutofacApp.AppConfiguration.CurrentApp.ApplicationId);
                    UpdateAuthenticatedView(userInfo);
                }
                catch (Exception ex)
                {
                    Toast.MakeText(AutofacApp.AppContext, ex.Message, ToastLength.Long).Show();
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
        /// Caches the user and switches the card area. With at least one account the pager gets a
        /// new adapter and the add-virtual-card controls are hidden. With an empty list those
        /// controls are shown and the pager is hidden, but the adapter it already had is kept. A
        /// null list changes no visibility at all.
        /// </summary>
        private void UpdateAuthenticatedView(User userInfo)
        {
            this.userInfo = userInfo;
            // The pager is looked up again on every refresh, so the field always points to the
            // pager inside the current root layout.
            rewardCardsScrollView = view.FindViewById<Android.Support.V4.View.ViewPager>(Resource.Id.rewardCardsScrollView);

            if (userInfo.LoyaltyAccounts != null)
            {
                if (userInfo.LoyaltyAccounts.Count > 0)
                {
                    addVirtualCardButton.Visibility = ViewStates.Gone;
                    addVirtualCardButtonText.Visibility = ViewStates.Gone;
                    rewardCardsScrollView.Visibility = ViewStates.Visible;
                    rewardCardsScrollView.Adapter = new RewardCardPagerAdapter(userInfo);
                }
                else
                {
                    addVirtualCardButton.Visibility = ViewStates.Visible;
                    addVirtualCardButtonText.Visibility = ViewStates.Visible;
                    rewardCardsScrollView.Visibility = ViewStates.Gone;
                }
            }

            // The page indicator is bound once the pager holds its adapter.
            if (rewardCardsScrollView.Adapter != null)
            {
                // The indicator is bound again after every refresh while the pager still holds an
                // adapter, including an adapter kept from an earlier, non-empty user.
                var indicator = view.FindViewById<CirclePageIndicator>(Resource.Id.titles);
                indicator.SetViewPager(rewardCardsScrollView);
            }
        }



        /// <summary>
        /// Returning true marks the press as consumed, so the detector goes on to track the gesture
        /// and can report the fling.
        /// </summary>
        public bool OnDown(MotionEvent e)
        {
            return true;
        }

        /// <summary>
        /// A fling counts only when it moves more than 120 pixels and its speed on that axis is
        /// above 200. The axis with the larger travel decides the direction. For example, going
        /// from x 400 to x 200 with a y change of 30 and a velocityX of 500 is a left swipe. Going
        /// from x 100 to x 300 under the same conditions is a right swipe, which closes the screen.
        /// Every path returns false.
        /// </summary>
        public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            const int SWIPE_MIN_DISTANCE = 120;
            const int SWIPE_THRESHOLD_VELOCITY = 200;

            float distX = Math.Abs(e1.GetX() - e2.GetX());
            float distY = Math.Abs(e1.GetY() - e2.GetY());

            Console.WriteLine("DX: " + distX + " DY: " + distY);

            if (distX > distY)
            {
                if (e1.GetX() - e2.GetX() > SWIPE_MIN_DISTANCE &&
                    Math.Abs(velocityX) > SWIPE_THRESHOLD_VELOCITY)
                {
                    Console.WriteLine("Swipe Left");
                    return false; // Right to left
                }
                else if (e2.GetX() - e1.GetX() > SWIPE_MIN_DISTANCE &&
                    Math.Abs(velocityX) > SWIPE_THRESHOLD_VELOCITY)
                {
                    Console.WriteLine("Swipe Right");

                    // Only the left-to-right swipe acts. The other three directions are only
                    // logged.
                    HideRewards();
                    return false; // Left to right
                }
            }
            else
            {
                if (e1.GetY() - e2.GetY() > SWIPE_MIN_DISTANCE &&
                    Math.Abs(velocityY) > SWIPE_THRESHOLD_VELOCITY)
                {
                    Console.WriteLine("Swipe Up");
                    return false; // Bottom to top
                }
                else if (e2.GetY() - e1.GetY() > SWIPE_MIN_DISTANCE &&
                    Math.Abs(velocityY) > SWIPE_THRESHOLD_VELOCITY)
                {
                    Console.WriteLine("Swipe Down");
                    return false; // Top to bottom
                }
            }
            return false;
        }

        public void OnLongPress(MotionEvent e)
        {

        }

        /// <summary>
        /// Scrolling is not handled here. Returning false lets the touch flow continue unchanged.
        /// </summary>
        public bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
        {
            return false;
        }

        public void OnShowPress(MotionEvent e)
        {
        }

        /// <summary>
        /// Taps are not consumed, so the buttons' own click handling is unaffected.
        /// </summary>
        public bool OnSingleTapUp(MotionEvent e)
        {
            return false;
        }
    }

}
