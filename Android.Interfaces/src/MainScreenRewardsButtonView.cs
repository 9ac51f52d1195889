/*
 * Builds the home screen and opens four full-screen panels over it: rewards, order history, store
 * chooser and account. The View getter inflates the layout once, applies branding from
 * AutofacApp.AppConfiguration, restores the saved store, and either enables gestures or first
 * shows a tutorial overlay. Buttons and flings seen by a GestureDetector call Show methods; each
 * panel Show method disables gestures, resolves a fresh panel from the Autofac container with this
 * screen as mainScreen, and adds it, while the matching public Hide method removes it and
 * re-enables gestures. The chosen store lives in selectedMerchantLocation and is persisted under
 * the savedLocation key.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Autofac;
using Newtonsoft.Json;
using Library;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;

namespace Android.Interfaces
{
    using Animation = Android.Views.Animations.Animation;

    /// <summary>
    /// Extends Java.Lang.Object so the instance can be handed to GestureDetector as a Java-side
    /// listener.
    /// </summary>
    public class MainScreenRewardsButtonView : Java.Lang.Object, IMainScreenView, GestureDetector.IOnGestureListener
    {
        /// <summary>
        /// Null until a store is restored from file or set through SelectedLocation; the order
        /// button checks it to choose between the store chooser and the order activity.
        /// </summary>
        private MerchantLocation selectedMerchantLocation;

        /// <summary>
        /// Must be set before ShowOrder runs, since it is both the Intent context and the activity
        /// that starts OrderActivity.
        /// </summary>
        public Activity MainActivity
        {
            get;
            set;
        }

        /// <summary>
        /// Backing field for View and the parent that every panel and the tutorial overlay are
        /// added to and removed from, so the Show and Hide methods need View to have been read
        /// first.
        /// </summary>
        private RelativeLayout view;
        public RelativeLayout View
        {
            get
            {
                // Inflation and wiring happen only on first access; later reads return the same
                // RelativeLayout, so the click and touch handlers are attached once.
                if (view == null)
                {
                    var inflater = (LayoutInflater)AutofacApp.AppContext.GetSystemService(Context.LayoutInflaterService);
                    view = (RelativeLayout)inflater.Inflate(Resource.Layout.MainScreenRewardsButtonView, null);

                    // Passing this makes the class the gesture listener; the Touch handler below
                    // forwards each raw event so OnDown and OnFling get called.
                    gdt = new GestureDetector(this);

                    view.Touch += (sender, e) =>
                    {
                        gdt.OnTouchEvent(e.Event);
                    };

                    // Each image view takes its drawable resource id from AppConfiguration rather
                    // than from the layout.
                    view.FindViewById<ImageView>(Resource.Id.backgroundImageView).SetImageResource(AutofacApp.AppConfiguration.BackgroundImageResource);
                    view.FindViewById<ImageView>(Resource.Id.logoImage).SetImageResource(AutofacApp.AppConfiguration.LogoImageResource);
                    view.FindViewById<ImageView>(Resource.Id.logoBackgroundImage).SetImageResource(AutofacApp.AppConfiguration.LogoBackgroundImageResource);
                    view.FindViewById<ImageView>(Resource.Id.logoBackgroundBottomImage).SetImageResource(AutofacApp.AppConfiguration.LogoBgBottomImageResource);
                    view.FindViewById<ImageView>(Resource.Id.orderRoundButton).SetImageResource(AutofacApp.AppConfiguration.OrderButtonImageResource);
                    
                    view.FindViewById<Button>(Resource.Id.storeNameButton).SetTextColor(AutofacApp.AppConfiguration.StoreNameButtonTextColor);
                    // The size is applied in scaled pixels, so it follows the device font scale.
                    view.FindViewById<Button>(Resource.Id.storeNameButton).SetTextSize(ComplexUnitType.Sp, AutofacApp.AppConfiguration.StoreNameButtonTextSize); 

                    orderButton = view.FindViewById<ImageButton>(Resource.Id.orderRoundButton);
                    rewardsButton = view.FindViewById<ImageButton>(Resource.Id.rewardsButton);
                    storeButton = view.FindViewById<Button>(Resource.Id.storeNameButton);
                    rewardsButton.SetImageResource(AutofacApp.AppConfiguration.RewardsRoundButtonImage);

                    // With no store chosen the order button opens the store chooser instead of the
                    // order activity; the button is also made invisible in that state.
                    orderButton.Click += (sender, e) =>
                    {
                        if (selectedMerchantLocation == null)
                        {
                            ShowStores();
                        }
                        else
                        {
                            ShowOrder();
                        }
                    };

                    rewardsButton.Click += (sender, e) =>
                    {
                        ShowRewards();
                    };

                    storeButton.Click += (sender, e) =>
                    {
                        ShowStores();
                    };

                    var fileManager = AutofacApp.Container.Resolve<IFileManager>();

                    try
                    {
                        // Restores the store that SelectedLocation saved under the same
                        // savedLocation key; a null result hides the order button and shows the
                        // store prompt.
                        var merchantLocation = JsonConvert.DeserializeObject<MerchantLocation>(fileManager.RetrieveDataFromFile("savedLocation"));
                        if(merchantLocation != null)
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
                    catch (Exception ex)
                    {
                        // If reading or parsing throws, only the order button is hidden and the
                        // store button keeps the text from the layout.
                        orderButton.Visibility = ViewStates.Invisible;
                    }

                    try
                    {
                        // When reading the last session succeeds, the tutorial is skipped and
                        // gestures turn on at once; a throw from it is what leads to the tutorial
                        // branch.
                        fileManager.ReadLastSession();
                        EnableGestures();
                    }
                    catch (Exception ex)
                    {
                        // Gestures stay off while the overlay is shown; dismissing it saves the
                        // session, removes the overlay and only then enables gestures.
                        var tutorialView = AutofacApp.Container.Resolve<ITutorialView>();
                        tutorialView.TutorialDismissed += () =>
                        {
                            fileManager.SaveLastSession();
                            view.RemoveView(tutorialView.View);
                            EnableGestures();
                        };
                        
                        // The layout params are cast only after AddView, which gives the child the
                        // RelativeLayout params that AddRule needs; pinning all four parent edges
                        // stretches the overlay over the whole screen.
                        view.AddView(tutorialView.View);
                        
                        ((RelativeLayout.LayoutParams)tutorialView.View.LayoutParameters).AddRule(LayoutRules.AlignParentTop);
                        ((RelativeLayout.LayoutParams)tutorialView.View.LayoutParameters).AddRule(LayoutRules.AlignParentLeft);
                        ((RelativeLayout.LayoutParams)tutorialView.View.LayoutParameters).AddRule(LayoutRules.AlignParentRight);
                        ((RelativeLayout.LayoutParams)tutorialView.View.LayoutParameters).AddRule(LayoutRules.AlignParentBottom);
                    }
                }

                return view;
            }
        }

        // Gestures

        bool gesturesEnabled = false;

        /// <summary>
        /// gesturesEnabled starts false, so OnFling ignores swipes until View has settled the
        /// tutorial; each panel Show method turns it off and each Hide method turns it back on, so
        /// a fling cannot open a second panel over the first.
        /// </summary>
        void EnableGestures()
        {
            gesturesEnabled = true;
        }

        void DisableGestures()
        {
            gesturesEnabled = false;
        }

        // Rewards

        private IRewardsView rewardsView;

        /// <summary>
        /// Resolves a new rewards panel on every call, with this screen as the mainScreen
        /// constructor parameter, and overwrites rewardsView, which HideRewards later removes.
        /// </summary>
        void ShowRewards()
        {
            DisableGestures();

            rewardsView = AutofacApp.Container.Resolve<IRewardsView>(new NamedParameter("mainScreen", this));
            Animation slideIn = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideInFromRight);
            rewardsView.View.StartAnimation(slideIn);

            view.AddView(rewardsView.View);
            
            // Runs after AddView so the panel is attached when it updates. The casts below rely on
            // the RelativeLayout params AddView assigns, and the four edge rules make the panel
            // fill the screen.
            rewardsView.UpdateAuthentication();

            ((RelativeLayout.LayoutParams)rewardsView.View.LayoutParameters).AddRule(LayoutRules.AlignParentTop);
            ((RelativeLayout.LayoutParams)rewardsView.View.LayoutParameters).AddRule(LayoutRules.AlignParentLeft);
            ((RelativeLayout.LayoutParams)rewardsView.View.LayoutParameters).AddRule(LayoutRules.AlignParentRight);
            ((RelativeLayout.LayoutParams)rewardsView.View.LayoutParameters).AddRule(LayoutRules.AlignParentBottom);
        }

        /// <summary>
        /// Needs a prior ShowRewards, since rewardsView is only set there and is null before then.
        /// </summary>
        public void HideRewards()
        {
            Animation slideOut = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideOutRight);
            rewardsView.View.StartAnimation(slideOut);
            view.RemoveView(rewardsView.View);

            EnableGestures();
        }

        // Order History

        private IOrderHistoryView historyView;

        /// <summary>
        /// Same steps as ShowRewards for the history panel, sliding in from the left to match the
        /// rightward swipe that opens it; no refresh call follows.
        /// </summary>
        void ShowHistory()
        {
            DisableGestures();

            historyView = AutofacApp.Container.Resolve<IOrderHistoryView>(new NamedParameter("mainScreen", this));
            Animation slideIn = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideInFromLeft);
            historyView.View.StartAnimation(slideIn);

            view.AddView(historyView.View);

            ((RelativeLayout.LayoutParams)historyView.View.LayoutParameters).AddRule(LayoutRules.AlignParentTop);
            ((RelativeLayout.LayoutParams)historyView.View.LayoutParameters).AddRule(LayoutRules.AlignParentLeft);
            ((RelativeLayout.LayoutParams)historyView.View.LayoutParameters).AddRule(LayoutRules.AlignParentRight);
            ((RelativeLayout.LayoutParams)historyView.View.LayoutParameters).AddRule(LayoutRules.AlignParentBottom);
        }

        /// <summary>
        /// Needs a prior ShowHistory, since historyView is only set there.
        /// </summary>
        public void HideOrderHistory()
        {
            Animation slideOut = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideOutLeft);
            historyView.View.StartAnimation(slideOut);
            view.RemoveView(historyView.View);

            EnableGestures();
        }

        // Stores

        private IChooseStoreView storesView;
        /// <summary>
        /// Assigned in the View getter; SelectedLocation writes to orderButton and storeButton, so
        /// View must be built before it is called.
        /// </summary>
        private ImageButton orderButton;
        private ImageButton rewardsButton;
        private Button storeButton;

        /// <summary>
        /// Unlike the rewards panel, the store panel is refreshed only after its layout rules are
        /// set, so UpdateLocations works on an attached, full-screen view.
        /// </summary>
        void ShowStores()
        {
            DisableGestures();

            storesView = AutofacApp.Container.Resolve<IChooseStoreView>(new NamedParameter("mainScreen", this));
            Animation slideIn = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideInUp);
            storesView.View.StartAnimation(slideIn);
            

            view.AddView(storesView.View);
            
            ((RelativeLayout.LayoutParams)storesView.View.LayoutParameters).AddRule(LayoutRules.AlignParentTop);
            ((RelativeLayout.LayoutParams)storesView.View.LayoutParameters).AddRule(LayoutRules.AlignParentLeft);
            ((RelativeLayout.LayoutParams)storesView.View.LayoutParameters).AddRule(LayoutRules.AlignParentRight);
            ((RelativeLayout.LayoutParams)storesView.View.LayoutParameters).AddRule(LayoutRules.AlignParentBottom);

            storesView.UpdateLocations();
        }

        /// <summary>
        /// Needs a prior ShowStores, since storesView is only set there.
        /// </summary>
        public void HideStores()
        {
            Animation slideOut = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideOutDown);
            storesView.View.StartAnimation(slideOut);
            view.RemoveView(storesView.View);

            EnableGestures();
        }

        /// <summary>
        /// Sends the chosen store to OrderActivity as a JSON string extra named selectedLocation;
        /// the order button calls this only when selectedMerchantLocation is set.
        /// </summary>
        void ShowOrder()
        {
            var intent = new Intent(MainActivity, typeof(OrderActivity));
            intent.PutExtra("selectedLocation", JsonConvert.SerializeObject(selectedMerchantLocation));
            MainActivity.StartActivity(intent);
        }

        /// <summary>
        /// Persists the store as JSON under savedLocation, the key the View getter reads back on
        /// the next build, then shows the order button and puts the store name on the store button.
        /// </summary>
        public void SelectedLocation(MerchantLocation merchantLocation)
        {
            var fileManager = AutofacApp.Container.Resolve<IFileManager>();
            fileManager.SaveDataToFile("savedLocation", JsonConvert.SerializeObject(merchantLocation));
            orderButton.Visibility = ViewStates.Visible;

            selectedMerchantLocation = merchantLocation;
            storeButton.Text = selectedMerchantLocation.LocationName;
        }

        // Account

        private IAccountView accountView;

        /// <summary>
        /// The account panel slides in from the top, matching the downward swipe that opens it.
        /// </summary>
        void ShowAccount()
        {
            DisableGestures();

            accountView = AutofacApp.Container.Resolve<IAccountView>(new NamedParameter("mainScreen", this));
            Animation slideIn = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideInDown);
            accountView.View.StartAnimation(slideIn);

            view.AddView(accountView.View);

            ((RelativeLayout.LayoutParams)accountView.View.LayoutParameters).AddRule(LayoutRules.AlignParentTop);
            ((RelativeLayout.LayoutParams)accountView.View.LayoutParameters).AddRule(LayoutRules.AlignParentLeft);
            ((RelativeLayout.LayoutParams)accountView.View.LayoutParameters).AddRule(LayoutRules.AlignParentRight);
            ((RelativeLayout.LayoutParams)accountView.View.LayoutParameters).AddRule(LayoutRules.AlignParentBottom);
        }

        /// <summary>
        /// Needs a prior ShowAccount, since accountView is only set there.
        /// </summary>
        public void HideAccount()
        {
            Animation slideOut = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideOutUp);
            accountView.View.StartAnimation(slideOut);
            view.RemoveView(accountView.View);

            EnableGestures();
        }

        // Gesture 

        private GestureDetector gdt;

        /// <summary>
        /// Accepts every down event; whether a gesture opens a panel is decided in OnFling.
        /// </summary>
        public bool OnDown(MotionEvent e)
        {
            return true;
        }

        /// <summary>
        /// Swipes count only while gesturesEnabled. The larger of the horizontal and vertical
        /// travel picks the axis, then the signed travel must exceed 120 pixels and the speed on
        /// that axis 200 pixels per second. Example: start x 400, end x 200, vertical travel 30,
        /// velocityX -800: 200 &gt; 30 picks horizontal, 400 - 200 = 200 &gt; 120 and 800 &gt; 200,
        /// so it is a left swipe and rewards open. Every path returns false.
        /// </summary>
        public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            if (gesturesEnabled)
            {
                float SWIPE_MIN_DISTANCE = 120;
                float SWIPE_THRESHOLD_VELOCITY = 200;
                float diffXabs = Math.Abs(e1.GetX() - e2.GetX());
                float diffYabs = Math.Abs(e1.GetY() - e2.GetY());
                
                Console.WriteLine("DX: " + diffXabs + " DY: " + diffYabs);

                // Equal travel on both axes falls to the vertical branch.
                if (diffXabs > diffYabs)
                {
                    // A left swipe opens rewards, and a right swipe opens history.
                    if (e1.GetX() - e2.GetX() > SWIPE_MIN_DISTANCE && Math.Abs(velocityX) > SWIPE_THRESHOLD_VELOCITY)
                    {
                        Console.WriteLine("Swipe Left");
                        ShowRewards();
                        return false;
                    }

                    if (e2.GetX() - e1.GetX() > SWIPE_MIN_DISTANCE && Math.Abs(velocityX) > SWIPE_THRESHOLD_VELOCITY)
                    {
                        Console.WriteLine("Swipe Right");
                        ShowHistory();
                        return false;
                    }
                }
                else
                {
                    // Screen y grows downward, so an upward swipe makes start y minus end y
                    // positive; up opens the store chooser and down opens the account panel.
                    if (e1.GetY() - e2.GetY() > SWIPE_MIN_DISTANCE && Math.Abs(velocityY) > SWIPE_THRESHOLD_VELOCITY)
                    {                        
                            Console.WriteLine("Swipe Up");
                            ShowStores();
                            return false;
                    }
                    if (e2.GetY() - e1.GetY() > SWIPE_MIN_DISTANCE && Math.Abs(velocityY) > SWIPE_THRESHOLD_VELOCITY)
                    {                        
                            Console.WriteLine("Swipe Down");
                            ShowAccount();
                            return false;
                    }
                } 

                return false;
            }

            return false;
        }

        /// <summary>
        /// The remaining listener callbacks do nothing; OnScroll and OnSingleTapUp report their
        /// events as not handled.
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
