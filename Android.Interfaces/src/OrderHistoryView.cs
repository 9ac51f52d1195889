/*
 * Drives the order history panel, which builds its layout on the first read of View and then shows
 * either a signed-in panel listing past orders or a signed-out panel with sign-in and register
 * buttons. For signed-in users, merchant locations and orders are fetched one after the other,
 * sorted newest first, joined by location id and handed to a HistoryAdapter. A failed load or an
 * empty result shows a single text row instead. Sign-in and register views are laid over the whole
 * panel as children of the root RelativeLayout, and their completion events remove the overlay and
 * check the sign-in state again. A gesture detector on the root view closes the panel on a
 * leftward fling, which has the same effect as the home button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Autofac;

namespace Android.Interfaces
{
    using Animation = Android.Views.Animations.Animation;

    public class OrderHistoryView : Java.Lang.Object,IOrderHistoryView, GestureDetector.IOnGestureListener
    {
        /// <summary>
        /// Root layout, built on the first read of View. If the setter assigns a value first, the
        /// getter returns it as is, and the buttons, list and gesture handling are never wired.
        /// </summary>
        private View view;
        private RelativeLayout authenticatedView;
        private RelativeLayout nonAuthenticatedView;
        private ImageView background;
        private ImageButton homeButton;
        private Button signInButton;
        private Button registerButton;
        private ISignInView signInView;
        private IRegisterView registerView;
        private ListView historyList;
        /// <summary>
        /// Owner screen that the home button and a leftward fling ask to hide this panel.
        /// </summary>
        private IMainScreenView _mainScreen;
        /// <summary>
        /// Created on the first read of View with this object as its listener. The root view's
        /// touch handler reads this field to pass every touch on.
        /// </summary>
        private GestureDetector gdt;

        public OrderHistoryView(IMainScreenView mainScreen)
        {
            _mainScreen = mainScreen;
        }

        /// <summary>
        /// Shows one of the two panels based on the current authentication state. Async void, so
        /// a failed refresh is caught here and shown as a single error row.
        /// </summary>
        private async void UpdateAuthentication()
        {
            // Services are resolved from the container on every call rather than kept in fields.
            var authenticationService = AutofacApp.Container.Resolve<Library.IAuthenticationService>();
            // The session is read before the authentication check because GetOrders needs it.
            var session = authenticationService.GetSession();
            if (authenticationService.IsAuthenticated)
            {
                authenticatedView.Visibility = ViewStates.Visible;
                nonAuthenticatedView.Visibility = ViewStates.Gone;

                // A one-row placeholder stays in the list while the two service calls are awaited.
                // On success or failure it is replaced.
                historyList.Adapter = new ArrayAdapter<string>(AutofacApp.MainActivity, Android.Resource.Layout.SimpleListItem1, new string[]{"Loading..."});
                try
                {
                    var merchantLocationService = AutofacApp.Container.Resolve<Library.IMerchantLocationService>();
                    // Locations are awaited before the order request starts, so the two calls run
                    // one after the other and not side by side.
                    var locations = await merchantLocationService.GetByAppId(AutofacApp.AppConfiguration.CurrentApp.ApplicationId);
                    var userService = AutofacApp.Container.Resolve<Library.IUserService>();
                    var orders = await userService.GetOrders(session, AutofacApp.AppConfiguration.CurrentApp.ApplicationId);
                    // Newest first. An order dated day 5 is listed above one dated day 2. ToList
                    // turns the sorted sequence back into the List that UpdateAuthenticatedView
                    // takes.
                    orders = orders.OrderByDescending(x => x.OrderDate).ToList();
                    foreach (var order in orders)
                    {
                        // Single throws if an order's location id matches no fetched location or more
                        // than one, which ends the whole refresh in the error row below.
                        order.MerchantLocation = locations.Where(l => l.Id == order.Location.Id).Single();
                    }
                    UpdateAuthenticatedView(orders);
                }
                catch (Exception)
                {
                    // This catch covers both service calls, the location lookup and the adapter
                    // setup, so any of them failing ends in this one row.
                    historyList.Adapter = new ArrayAdapter<string>(AutofacApp.MainActivity, Android.Resource.Layout.SimpleListItem1, new string[] { "Could not load orders, please try again." });
                }
            }
            else
            {
                authenticatedView.Visibility = ViewStates.Gone;
                nonAuthenticatedView.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Expects a non-null list. Zero orders give one "No Orders" row, and otherwise each order
        /// is handed to HistoryAdapter.
        /// </summary>
        private void UpdateAuthenticatedView(List<Library.Order> orders)
        {
            if (orders.Count == 0)
            {
                historyList.Adapter = new ArrayAdapter<string>(AutofacApp.MainActivity, Android.Resource.Layout.SimpleListItem1, new string[] { "No Orders" });
            }
            else
            {
                historyList.Adapter = new HistoryAdapter(orders);
            }
        }

        /// <summary>
        /// Resolves a new sign-in view on each call and lays it over the whole panel. The four
        /// align-parent rules stretch it from edge to edge.
        /// </summary>
        void ShowSignIn()
        {
            signInView = AutofacApp.Container.Resolve<ISignInView>();
            signInView.SignInComplete += (session) =>
            {
                ((RelativeLayout)view).RemoveView(signInView.View);

                // A null session means the user cancelled; the overlay is still removed but the
                // panels are left as they were.
                if (session != null)
                {
                    UpdateAuthentication();
                }
            };
            Animation animation = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideInFromRight);
            // Only the sign-in overlay slides in. The register overlay below appears with no
            // animation.
            signInView.View.StartAnimation(animation);
            ((RelativeLayout)view).AddView(signInView.View);
            ((RelativeLayout.LayoutParams)signInView.View.LayoutParameters).AddRule(LayoutRules.AlignParentTop);
            ((RelativeLayout.LayoutParams)signInView.View.LayoutParameters).AddRule(LayoutRules.AlignParentLeft);
            ((RelativeLayout.LayoutParams)signInView.View.LayoutParameters).AddRule(LayoutRules.AlignParentRight);
            ((RelativeLayout.LayoutParams)signInView.View.LayoutParameters).AddRule(LayoutRules.AlignParentBottom);
        }
        /// <summary>
        /// Follows the same overlay pattern as ShowSignIn. A completed registration brings a
        /// session, and RegisterView's cancel buttons send null.
        /// </summary>
        void ShowRegister()
        {

            registerView = AutofacApp.Container.Resolve<IRegisterView>();
            registerView.RegistrationComplete += (session) =>
            {
                ((RelativeLayout)view).RemoveView(registerView.View);

                // A null session comes from either cancel button in RegisterView. Only a real
                // session triggers a new order load.
                if (session != null)
                {
                    UpdateAuthentication();
                }
            };
            ((RelativeLayout)view).AddView(registerView.View);
            ((RelativeLayout.LayoutParams)registerView.View.LayoutParameters).AddRule(LayoutRules.AlignParentTop);
            ((RelativeLayout.LayoutParams)registerView.View.LayoutParameters).AddRule(LayoutRules.AlignParentLeft);
            ((RelativeLayout.LayoutParams)registerView.View.LayoutParameters).AddRule(LayoutRules.AlignParentRight);
            ((RelativeLayout.LayoutParams)registerView.View.LayoutParameters).AddRule(LayoutRules.AlignParentBottom);
        }

        void HideOrderHistory()
        {
            _mainScreen.HideOrderHistory();
        }

        /// <summary>
        /// The first read builds and wires everything, then starts the first authentication check.
        /// Later reads return the same view without reloading.
        /// </summary>
        public View View
        {
            get
            {
                if (view == null)
                {
                    var inflater = (LayoutInflater)AutofacApp.AppContext.GetSystemService(Context.LayoutInflaterService);
                    // The cast to RelativeLayout must hold, because ShowSignIn and ShowRegister
                    // cast view again to add their overlays.
                    view = (RelativeLayout)inflater.Inflate(Resource.Layout.OrderHistoryView, null);

                    background = view.FindViewById<ImageView>(Resource.Id.background);
                    background.SetImageBitmap(AutofacApp.AppConfiguration.BlurredBackgroundImage);
                    background.SetScaleType(ImageView.ScaleType.CenterCrop);

                    homeButton = view.FindViewById<ImageButton>(Resource.Id.homeButton);
                    signInButton = view.FindViewById<Button>(Resource.Id.signInButton);
                    registerButton = view.FindViewById<Button>(Resource.Id.registerButton);
                    authenticatedView = view.FindViewById<RelativeLayout>(Resource.Id.AuthView);
                    nonAuthenticatedView = view.FindViewById<RelativeLayout>(Resource.Id.nonAuthView);
                    historyList = view.FindViewById<ListView>(Resource.Id.historyListView);

                    homeButton.Click += (sender, e) => 
                    {
                        HideOrderHistory();
                    };

                    signInButton.Click += (sender, e) => 
                    {
                        ShowSignIn();
                    };

                    registerButton.Click += (sender, e) =>
                    {
                        ShowRegister();
                    };

                    // Runs only after every field above is bound, because it sets the visibility
                    // of both panels and the list's adapter.
                    UpdateAuthentication();
                    gdt = new GestureDetector(this);
                    view.Touch += (sender, e) =>
                    {
                        gdt.OnTouchEvent(e.Event);
                    };
                }
                return view;
            }
            set
            {
                // Replacing the view here skips all the wiring done in the getter.
                view = value;
            }
        }
        /// <summary>
        /// Reports every down event as consumed and does nothing else.
        /// </summary>
        public bool OnDown(MotionEvent e)
        {
            return true;
        }

        /// <summary>
        /// The axis with the larger travel decides the direction. The swipe counts only when its
        /// travel along that axis exceeds 120 and its speed exceeds 200. For example, a start at x
        /// 400 and an end at x 250, with 40 vertical travel and velocityX -300, gives 150 &gt; 120
        /// and 300 &gt; 200, so it is a left swipe and the panel hides. Right, up and down swipes
        /// are only logged. The method always returns false.
        /// </summary>
        public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            // Travel is measured in MotionEvent coordinates, which are pixels. The velocity limit
            // applies to GestureDetector's pixels per second.
            float SWIPE_THRESHOLD = 120f;
            float SWIPE_VELOCITY_THRESHOLD = 200f;
            float distanceX = Math.Abs(e1.GetX() - e2.GetX());
            float distanceY = Math.Abs(e1.GetY() - e2.GetY());
            System.Console.WriteLine("DX: " + distanceX + " DY: " + distanceY);
            if (distanceX > distanceY)
            {
                if (e1.GetX() - e2.GetX() > SWIPE_THRESHOLD && Math.Abs(velocityX) > SWIPE_VELOCITY_THRESHOLD)
                {
                    System.Console.WriteLine("Swipe Left");
                    HideOrderHistory();
                }
                else if (e2.GetX() - e1.GetX() > SWIPE_THRESHOLD && Math.Abs(velocityX) > SWIPE_VELOCITY_THRESHOLD)
                {
                    System.Console.WriteLine("Swipe Right");
                }
            }
            else
            {
                if (e1.GetY() - e2.GetY() > SWIPE_THRESHOLD && Math.Abs(velocityY) > SWIPE_VELOCITY_THRESHOLD)
                {
                    System.Console.WriteLine("Swipe Up");
                }
                else if (e2.GetY() - e1.GetY() > SWIPE_THRESHOLD && Math.Abs(velocityY) > SWIPE_VELOCITY_THRESHOLD)
                {
                    System.Console.WriteLine("Swipe Down");
                }
            }
            return false;
        }

        /// <summary>
        /// The remaining gesture callbacks are required by IOnGestureListener and do nothing.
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
