/*
 * Builds and runs the account screen, whose layout shows either sign-in and register buttons or
 * the signed-in user's profile and payment methods, depending on the authentication service
 * resolved from the Autofac container. The View getter is the entry point: the first read inflates
 * the layout, wires every click handler, sets visibility from the concrete main-screen type and
 * calls UpdateAuthentication. Later calls to UpdateAuthentication refresh the screen after
 * sign-in, registration, sign-out, profile edits and payment-method deletion. The fetched User is
 * kept in userInfo, and the payment list's delete handler indexes its PaymentMethods by row
 * position. An upward fling on the root view, detected by a GestureDetector fed from its touch
 * events, closes the screen through the main screen's HideAccount.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Library;
using Autofac;
using Newtonsoft.Json;
using System.Collections.Generic;
using Android.Graphics.Drawables;
using Android.Views.Animations;

namespace Android.Interfaces

{
    using Animation = Android.Views.Animations.Animation;

    public class AccountView : Java.Lang.Object, IAccountView, GestureDetector.IOnGestureListener {
        
        View view;
        ImageButton homeButton;
        ImageButton backArrowImageButton;
        Button signInButton;
        Button registerButton;
        /// <summary>
        /// Host screen. Its concrete type decides header, footer and payment-list visibility, and
        /// its HideAccount closes this screen.
        /// </summary>
        IMainScreenView _mainScreen;
        ISignInView signInView;
        IRegisterView registerView;

        /// <summary>
        /// UpdateAuthentication keeps exactly one of these two panels visible and sets the other to
        /// Gone.
        /// </summary>
        RelativeLayout nonAuthenticatedView;
        RelativeLayout authenticatedView;


        TextView firstNameTextView;
        TextView lastNameTextView;
        TextView emailTextView;
        TextView birthdayTextView;

        ListView paymentMethodsListView;

        Button changePasswordButton;
        Button signOutButton;

        RelativeLayout headerView;
        RelativeLayout footerView;

        /// <summary>
        /// Last user fetched by UpdateAuthentication. The delete handler relies on its
        /// PaymentMethods order matching the adapter rows, because the adapter is built from this
        /// same list.
        /// </summary>
        User userInfo;

        /// <summary>
        /// Detector that reports flings back to this object, which is its listener.
        /// </summary>
        GestureDetector gdt;


        /// <summary>
        /// Stores only the host screen. No views exist until the View getter is first read.
        /// </summary>
        public AccountView (IMainScreenView mainScreen)
		{
            _mainScreen = mainScreen;
            
		}

        /// <summary>
        /// Each call builds a new adapter over the fetched list, so a refresh after a delete or
        /// edit redraws rows from the latest data. A missing birthday shows a fixed message; a
        /// present one uses the value's default ToString formatting.
        /// </summary>
        private void UpdateAuthenticatedView(User userInfo)
        {
            firstNameTextView.Text = userInfo.FirstName;
            lastNameTextView.Text = userInfo.LastName;
            emailTextView.Text = userInfo.Email;
            birthdayTextView.Text = userInfo.DateOfBirth.HasValue ? userInfo.DateOfBirth.ToString() : "No birthday on file.";

            if (paymentMethodsListView != null)
            {
                paymentMethodsListView.Adapter = new PaymentMethodsAdapter(userInfo.PaymentMethods);
            }
        }

        /// <summary>
        /// async void so it can be called fire-and-forget from click handlers and completion
        /// callbacks; the visibility toggle happens synchronously, and the profile fields fill in
        /// once the user fetch returns. A failed fetch shows its error in a toast.
        /// </summary>
        private async void UpdateAuthentication()
        {
            // The services are resolved from the container on every call rather than cached, so a
            // sign-in or sign-out elsewhere is seen on the next refresh.
            IAuthenticationService authenticationService = AutofacApp.Container.Resolve<IAuthenticationService>();
            IAuthenticationSession session = authenticationService.GetSession();
            if (authenticationService.IsAuthenticated)
            {
                // The panels switch before the fetch is awaited, so the profile fields keep their
                // previous text until the new user arrives.
                authenticatedView.Visibility = ViewStates.Visible;
                nonAuthenticatedView.Visibility = ViewStates.Gone;


                IUserService userService = AutofacApp.Container.Resolve<IUserService>();
                try
                {
                    // The await resumes on the calling UI context, which lets the following view
                    // updates touch widgets directly.
                    userInfo = await userService.Get(session, AutofacApp.AppConfiguration.CurrentApp.ApplicationId);

                    UpdateAuthenticatedView(userInfo);
                }
                catch (Exception exception)
                {
                    // On failure userInfo and the displayed fields keep their earlier values.
                    Toast.MakeText(AutofacApp.AppContext, exception.Message, ToastLength.Long).Show();
                }
            }
            else
            {
                authenticatedView.Visibility = ViewStates.Gone;
                nonAuthenticatedView.Visibility = ViewStates.Visible;
            }
        }

        public View View
        {
            get
            {
                // The layout is built only once; later reads return the same instance. A view
                // assigned through the setter skips this block, so the handlers and child-view
                // fields are set only when the getter inflates the layout itself.
                if (this.view == null)
                {
                    LayoutInflater inflater = (LayoutInflater)AutofacApp.AppContext.GetSystemService(Context.LayoutInflaterService);
                    
                    // The root must be a RelativeLayout, because ShowSignIn and ShowRegister cast
                    // the view to add their overlays onto it.
                    this.view = inflater.Inflate(Resource.Layout.AccountView, null) as RelativeLayout;
                    homeButton = view.FindViewById<ImageButton>(Resource.Id.homeButton);
                    backArrowImageButton = view.FindViewById<ImageButton>(Resource.Id.backArrowImageButton);
                    signInButton = view.FindViewById<Button>(Resource.Id.signInButton);
                    registerButton = view.FindViewById<Button>(Resource.Id.registerButton);
                    
                    
                    authenticatedView = view.FindViewById<RelativeLayout>(Resource.Id.AuthView);
                    nonAuthenticatedView = view.FindViewById<RelativeLayout>(Resource.Id.nonAuthView);


                    firstNameTextView = view.FindViewById<TextView>(Resource.Id.firstNameTextView);
                    lastNameTextView = view.FindViewById<TextView>(Resource.Id.lastNameTextView);
                    emailTextView = view.FindViewById<TextView>(Resource.Id.emailTextView);
                    birthdayTextView = view.FindViewById<TextView>(Resource.Id.birthdayTextView);


                    Button firstNameButton = view.FindViewById<Button>(Resource.Id.btnFirstName);
                    Button lastNameButton = view.FindViewById<Button>(Resource.Id.btnLastName);
                    Button birthdayButton = view.FindViewById<Button>(Resource.Id.btnBirthday);

                    // Each tap creates a fresh dialog fragment bound to this view and to the field
                    // being edited. All three buttons show it under the same tag.
                    firstNameButton.Click += delegate {
                        var transaction = _mainScreen.MainActivity.FragmentManager.BeginTransaction();
                        var dialogFragment = new InputDialogFragment(this, UPDATE_USER_TYPES.FIRST_NAME);
                        dialogFragment.Show(transaction, "dialog_fragment");
                    };
                    lastNameButton.Click += delegate {
                        var transaction = _mainScreen.MainActivity.FragmentManager.BeginTransaction();
                        var dialogFragment = new InputDialogFragment(this, UPDATE_USER_TYPES.LAST_NAME);
                        dialogFragment.Show(transaction, "dialog_fragment");
                    };
                    birthdayButton.Click += delegate {
                        var transaction = _mainScreen.MainActivity.FragmentManager.BeginTransaction();
                        var dialogFragment = new InputDialogFragment(this, UPDATE_USER_TYPES.BIRTHDAY);
                        dialogFragment.Show(transaction, "dialog_fragment");
                    };

                    headerView = view.FindViewById<RelativeLayout>(Resource.Id.headerLayout);
                    footerView = view.FindViewById<RelativeLayout>(Resource.Id.footerView);

                    // This is an exact type comparison, so a subclass of either main-screen type
                    // falls into the other branch.
                    if (_mainScreen.GetType() == typeof(MainScreenNoRewardsView))
                    {
                        headerView.Visibility = ViewStates.Visible;
                        footerView.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        headerView.Visibility = ViewStates.Invisible;
                        footerView.Visibility = ViewStates.Visible;
                    }


                    paymentMethodsListView = view.FindViewById<ListView>(Resource.Id.paymentMethodsListView);
                    // On the rewards-only screen the list is hidden and gets no click handler, so
                    // payment methods cannot be deleted there.
                    if (_mainScreen.GetType() == typeof(MainScreenRewardsOnlyView))
                    {
                        paymentMethodsListView.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        // Tapping a row asks for confirmation. Delete removes the matching payment
                        // method and then refreshes the whole screen.
                        paymentMethodsListView.ItemClick += (sender, e) => {
                            Android.App.AlertDialog.Builder dialog = new Android.App.AlertDialog.Builder(AutofacApp.MainActivity);
                            dialog.SetPositiveButton("Delete", async (sender2, e2) => {
                                IAuthenticationSession session = AutofacApp.Container.Resolve<IAuthenticationService>().GetSession();
                                IUserService userService = AutofacApp.Container.Resolve<IUserService>();
                                try
                                {
                                    // The tapped row position indexes the list from the last
                                    // fetch, which is the list the adapter was built from.
                                    await userService.RemovePaymentMethod(session, userInfo.PaymentMethods[e.Position]);
                                    // The refresh fetches the user again and rebuilds the adapter,
                                    // so the deleted row disappears.
                                    UpdateAuthentication();
                                }
                                catch (Exception exception)
                                {
                                    Toast.MakeText(AutofacApp.AppContext, exception.Message, ToastLength.Long).Show();
                                }
                            });
                            // Cancel does nothing beyond the dialog's default dismissal.
                            dialog.SetNegativeButton("Cancel", delegate (object sender2, DialogClickEventArgs e2) { });
                            dialog.Show();
                        };
                    }

                    changePasswordButton = view.FindViewById<Button>(Resource.Id.changePasswordButton);

                    signOutButton = view.FindViewById<Button>(Resource.Id.signOutButton);
                    

                    homeButton.Click += (object sender, EventArgs e) => { HideAccountView(); };
                    backArrowImageButton.Click += (object sender, EventArgs e) => { HideAccountView(); };

                    signInButton.Click += (object sender, EventArgs e) => { ShowSignIn(); };
                    registerButton.Click += (object sender, EventArgs e) => { ShowRegister(); };

                    // The password dialog is built in code on each tap, with three masked inputs
                    // stacked vertically.
                    changePasswordButton.Click += (object sender, EventArgs e) => {

                        Android.App.AlertDialog.Builder dialog = new Android.App.AlertDialog.Builder(AutofacApp.MainActivity);
                        dialog.SetTitle("Change Password");

                        LinearLayout layout = new LinearLayout(AutofacApp.MainActivity);
                        layout.Orientation = Orientation.Vertical;

                        EditText currentPassword = new EditText(AutofacApp.MainActivity);
                        currentPassword.Hint = "Current Password";
                        currentPassword.TransformationMethod = Android.Text.Method.PasswordTransformationMethod.Instance;
                        layout.AddView(currentPassword);

                        EditText newPassword = new EditText(AutofacApp.MainActivity);
                        newPassword.Hint = "New Password";
                        newPassword.TransformationMethod = Android.Text.Method.PasswordTransformationMethod.Instance;
                        layout.AddView(newPassword);

                        EditText confirmNewPassword = new EditText(AutofacApp.MainActivity);
                        confirmNewPassword.Hint = "Confirm New Password";
                        confirmNewPassword.TransformationMethod = Android.Text.Method.PasswordTransformationMethod.Instance;
                        layout.AddView(confirmNewPassword);

                        dialog.SetView(layout);
                        // The three fields are copied into the request as typed, with no check
                        // here that new and confirm match. Any rejection arrives as an exception
                        // and is shown in the catch block.
                        dialog.SetPositiveButton("Change", async (object sender2, DialogClickEventArgs e2) => {
                            try
                            {
                                IAuthenticationService authenticationService = AutofacApp.Container.Resolve<IAuthenticationService>();
                                IUserService userService = AutofacApp.Container.Resolve<IUserService>();
                                IAuthenticationSession session = authenticationService.GetSession();
                                UpdateUserRequest updateUserRequest = new UpdateUserRequest();
                                updateUserRequest.CurrentPassword = currentPassword.Text;
                                updateUserRequest.Password = newPassword.Text;
                                updateUserRequest.ConfirmPassword = confirmNewPassword.Text;
                                // The success alert appears only after UpdateUser returns without
                                // throwing.
                                await userService.UpdateUser(session, updateUserRequest);
                                Android.App.AlertDialog.Builder alert2;
                                Android.App.Dialog dialog2 = null;
                                alert2 = new Android.App.AlertDialog.Builder(AutofacApp.MainActivity);
                                alert2.SetTitle(string.Empty);
                                alert2.SetMessage("You have successfully changed your password.");
                                alert2.SetCancelable(false);
                                alert2.SetPositiveButton("OK", delegate (object sender3, DialogClickEventArgs e3) { });
                                dialog2 = alert2.Create();
                                dialog2.Show();
                            }
                            catch (Exception exception)
                            {
                                // The exception message is shown in a non-cancelable alert that
                                // the user must close with OK.
                                Android.App.AlertDialog.Builder alert;
                                Android.App.Dialog dialog3 = null;
                                alert = new Android.App.AlertDialog.Builder(AutofacApp.MainActivity);
                                alert.SetTitle(string.Empty);
                                alert.SetMessage(exception.Message);
                                alert.SetCancelable(false);
                                alert.SetPositiveButton("OK", delegate (object sender3, DialogClickEventArgs e3) { });
                                dialog3 = alert.Create();
                                dialog3.Show();
                            }
                        });

                        dialog.SetNegativeButton("Cancel", delegate (object sender2, DialogClickEventArgs e2) { });
                        dialog.Show();
                    };

                    signOutButton.Click += (object sender, EventArgs e) => { SignOut(); };

                    // Sets the initial panel and starts the profile fetch as soon as the layout is
                    // built.
                    UpdateAuthentication();


                    // Passing this registers the class's OnDown, OnFling and related methods as
                    // the listener.
                    gdt = new GestureDetector(this);

                    // Every touch on the root is forwarded to the detector. Only OnFling acts on
                    // what it reports.
                    this.view.Touch += (object sender, View.TouchEventArgs e) =>
                    {
                        gdt.OnTouchEvent(e.Event);
                    };
                }

                return this.view;
            }
            set
            {
                this.view = value;
            }
        }

        private void HideAccountView()
        {
            _mainScreen.HideAccount();
        }

        /// <summary>
        /// Each call resolves a new sign-in view and lays it over the root, filling it through the
        /// four align rules. When sign-in completes the overlay is removed; a refresh follows only
        /// when a session is passed back.
        /// </summary>
        private void ShowSignIn()
        {
            signInView = AutofacApp.Container.Resolve<ISignInView>();
            signInView.SignInComplete += delegate (IAuthenticationSession session) {
                ((RelativeLayout)view).RemoveView(signInView.View);
                if (session != null)
                {
                    UpdateAuthentication();
                }
            };

            // The slide-in animation is started before the view is added, so it plays when the
            // view first appears.
            Animation slideInFromRightAnimation = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideInFromRight);
            signInView.View.StartAnimation(slideInFromRightAnimation);

            ((RelativeLayout)view).AddView(signInView.View);
            ((RelativeLayout.LayoutParams)signInView.View.LayoutParameters).AddRule(LayoutRules.AlignParentTop);
            ((RelativeLayout.LayoutParams)signInView.View.LayoutParameters).AddRule(LayoutRules.AlignParentLeft);
            ((RelativeLayout.LayoutParams)signInView.View.LayoutParameters).AddRule(LayoutRules.AlignParentRight);
            ((RelativeLayout.LayoutParams)signInView.View.LayoutParameters).AddRule(LayoutRules.AlignParentBottom);
        }

        /// <summary>
        /// Works the same way as ShowSignIn for registration, but without a slide-in animation.
        /// </summary>
        private void ShowRegister()
        {
            registerView = AutofacApp.Container.Resolve<IRegisterView>();
            registerView.RegistrationComplete += delegate (IAuthenticationSession session) {
                ((RelativeLayout)view).RemoveView(registerView.View);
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

        /// <summary>
        /// After LogOut the refresh takes the non-authenticated branch, so no user fetch is made.
        /// </summary>
        private void SignOut()
        {
            IAuthenticationService authenticationService = AutofacApp.Container.Resolve<IAuthenticationService>();
            authenticationService.LogOut();
            UpdateAuthentication();
        }

        /// <summary>
        /// Returning true marks the down event as consumed; the other gesture callbacks do nothing
        /// here.
        /// </summary>
        public bool OnDown(MotionEvent e)
        {
            return true;
        }

        /// <summary>
        /// A fling counts only when it travels more than 120 px along its dominant axis at more
        /// than 200 px/s on that axis. For example, from y=800 to y=600 with an x shift of 30 and a
        /// velocityY of -900, dY=200 beats dX=30, 200&gt;120 and 900&gt;200, so it is an upward
        /// swipe and the screen closes. Only the upward case acts; the other cases only log. Every
        /// path returns false.
        /// </summary>
        public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            float swipemin = 120;
            float swipevel = 200;

            float dX = Math.Abs(e1.GetX() - e2.GetX());
            float dY = Math.Abs(e1.GetY() - e2.GetY());
            Console.WriteLine("DX: " + dX + " DY: " + dY);

            // When the horizontal and vertical distances are equal, the vertical branch handles
            // the fling.
            if (dX > dY) 
            {
                if (e1.GetX() - e2.GetX() > swipemin && Math.Abs(velocityX) > swipevel)
                {
                    Console.WriteLine("Swipe Left");
                    return false;
                }
                else if (e2.GetX() - e1.GetX() > swipemin && Math.Abs(velocityX) > swipevel)
                {
                    Console.WriteLine("Swipe Right");
                    return false;
                }
            }
            else
            {
                if (e1.GetY() - e2.GetY() > swipemin && Math.Abs(velocityY) > swipevel)
                {
                    Console.WriteLine("Swipe Up");
                    HideAccountView();
                    return false;
                }
                else if (e2.GetY() - e1.GetY() > swipemin && Math.Abs(velocityY) > swipevel)
                {
                    Console.WriteLine("Swipe Down");
                    return false;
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

        /// <summary>
        /// Row adapter over the user's payment methods. GetItem returns null, so callers identify a
        /// row by its position, which is also its item id.
        /// </summary>
        private class PaymentMethodsAdapter : BaseAdapter
        {
            List<PaymentMethod> paymentMethods;

            public PaymentMethodsAdapter(List<PaymentMethod> paymentMethods)
            {
                this.paymentMethods = paymentMethods;
            }

            public override Java.Lang.Object GetItem(int position)
            {
                return null;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            /// <summary>
            /// A recycled convertView is reused. A new row is inflated only when there is none to
            /// reuse.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                View view = convertView;

                if (view == null)
                {
                    LayoutInflater inflater = (LayoutInflater)AutofacApp.AppContext.GetSystemService(Context.LayoutInflaterService);
                    
                    view = inflater.Inflate(Resource.Layout.PaymentMethodListItem, null);
                }

                PaymentMethod paymentMethod = paymentMethods[position];
                // The card type name is followed by the last four digits in parentheses. The
                // expiry is the month and year joined with a slash, as stored.
                view.FindViewById<TextView>(Resource.Id.cardTypeNumberTextView).Text = paymentMethod.CardType.ToString() + " (" + paymentMethod.LastFourDigits + ")";
                view.FindViewById<TextView>(Resource.Id.expirationDateTextView).Text = paymentMethod.ExMonth + "/" + paymentMethod.ExYear;
                int imageId;
                // Card types not listed here fall back to the Visa logo.
                switch (paymentMethod.CardType)
                {
                    case CardType.Amex:
                        imageId = Resource.Drawable.amex120;
                        break;
                    case CardType.Disc:
                        imageId = Resource.Drawable.discover120;
                        break;
                    case CardType.Master:
                        imageId = Resource.Drawable.mastercard120;
                        break;
                    case CardType.Visa:
                        imageId = Resource.Drawable.visa120;
                        break;
                    default:
                        imageId = Resource.Drawable.visa120;
                        break;
                }
                view.FindViewById<ImageView>(Resource.Id.creditCardLogoImage).SetImageResource(imageId);

                return view;
            }

            public override int Count
            {
                get
                {
                    return paymentMethods.Count;
                }
            }
        }

        

        /// <summary>
        /// A single dialog edits first name, last name or birthday, chosen by type. It keeps the
        /// AccountView so it can refresh that screen after a successful update.
        /// </summary>
        private class InputDialogFragment : DialogFragment
        {
            private UPDATE_USER_TYPES type;
            private AccountView parent;

            public InputDialogFragment(AccountView parent, UPDATE_USER_TYPES type)
            {
                this.parent = parent;
                this.type = type;
            }

            public override void OnCreate(Bundle savedInstanceState)
            {
                base.OnCreate(savedInstanceState);
            }


            /// <summary>
            /// The layout is inflated without being attached to the container; the fragment
            /// machinery attaches it.
            /// </summary>
            public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
            {
                base.OnCreate(savedInstanceState);
                View view = inflater.Inflate(Resource.Layout.InputDialogFragment, container, false);
                TextView titleTextView = view.FindViewById<TextView>(Resource.Id.TitleTextView);
                EditText textView = view.FindViewById<EditText>(Resource.Id.InputDialogEditText);

                // Sets only the title; the same text input is used for all three edit types.
                switch (type)
                {
                    case UPDATE_USER_TYPES.FIRST_NAME:
                        titleTextView.Text = "Enter new First Name";
                        break;
                    case UPDATE_USER_TYPES.LAST_NAME:
                        titleTextView.Text = "Enter new Last Name";
                        break;
                    case UPDATE_USER_TYPES.BIRTHDAY:
                        titleTextView.Text = "Select new birth date";
                        break;
                }
                
                

                Button submitButton = view.FindViewById<Button>(Resource.Id.InputDialogSubmitButton);
                submitButton.Click += async (object sender, EventArgs e) => {


                    
                    try
                    {
                        IAuthenticationService authenticationService = AutofacApp.Container.Resolve<IAuthenticationService>();
                        IUserService userService = AutofacApp.Container.Resolve<IUserService>();

                        UpdateUserRequest request = new UpdateUserRequest();
                        // Only the field for this dialog's type is set. The other request fields
                        // stay at their defaults.
                        switch (type)
                        {
                            case UPDATE_USER_TYPES.FIRST_NAME:
                                request.FirstName = textView.Text;
                                break;
                            case UPDATE_USER_TYPES.LAST_NAME:
                                request.LastName = textView.Text;
                                break;
                            case UPDATE_USER_TYPES.BIRTHDAY:
                                // DateTime.Parse uses the current culture. Text that cannot be
                                // parsed throws before any request is sent; the catch then shows a
                                // toast and leaves the dialog open.
                                request.BirthDate = DateTime.Parse(textView.Text);
                                break;
                        }
                        await userService.UpdateUser(authenticationService.GetSession(), request);
                        // Refresh and dismiss run only after the update call completes without
                        // throwing; on an exception the dialog stays open and a toast shows the error.
                        parent.UpdateAuthentication();
                        Dismiss();
                    }
                    catch (Exception exception)
                    {
                        Toast.MakeText(AutofacApp.AppContext, exception.Message, ToastLength.Long).Show();
                    }
                    
                };

                Button cancelButton = view.FindViewById<Button>(Resource.Id.InputDialogCancelButton);
                // Cancel dismisses the dialog without sending a request or refreshing the screen.
                cancelButton.Click += (object sender, EventArgs e) => { Dismiss(); };

                return view;
            }

        }

        /// <summary>
        /// Each value picks both the dialog title and the UpdateUserRequest field that
        /// InputDialogFragment fills.
        /// </summary>
        private enum UPDATE_USER_TYPES
        {
            FIRST_NAME = 0,
            LAST_NAME = 1,
            BIRTHDAY = 2,
        }

    }
}
