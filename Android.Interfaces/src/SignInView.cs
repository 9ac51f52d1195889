/*
 * Builds a sign-in form lazily, the first time View is read. That first read inflates the layout,
 * gives the sign-in button a pressed and normal background from configured colours, and wires the
 * three buttons. Sign-in resolves IAuthenticationService from the Autofac container and
 * authenticates with the entered email and password. A session with no Error closes the keyboard
 * and raises SignInComplete with that session, and any ErrorDescription is shown in a dialog.
 * Cancel raises SignInComplete with null. Forgot-password prompts for an email, calls
 * IAccountService.SendPasswordLink and shows an error dialog if that call throws.
 */
using System;
using Android.Views;
using Android.Widget;
using Library;
using Autofac;
using Android.Content;
using Android.App;
using Android.Graphics.Drawables;
using System.Linq;
using Android.Views.InputMethods;
using Android.Util;
using Android.Graphics;

namespace Android.Interfaces
{
    public class SignInView : ISignInView
    {
        private View view;
        private EditText emailText;
        private EditText passwordText;
        private Button signInButton;
        private ImageButton cancelButton;
        private Button forgotPasswordButton;
        /// <summary>
        /// Context used for dialogs; it is null after the parameterless constructor, in which case
        /// AutofacApp.MainActivity is used.
        /// </summary>
        private Activity parent;

        public SignInView()
        {
        }

        public SignInView(Activity parent)
        {
            this.parent = parent;
        }

        public event SignInCompleteEventHandler SignInComplete;
        /// <summary>
        /// Subscribers receive the authenticated session, or null when the user cancelled.
        /// </summary>
        public delegate void SignInCompleteEventHandler(Library.IAuthenticationSession session);

        public View View
        {
            get
            {
                // The layout and all click handlers are set up only on this first read; a view
                // assigned through the setter is returned as it is, without this wiring.
                if (view == null)
                {
                    LayoutInflater inflater = (LayoutInflater)AutofacApp.AppContext.GetSystemService(Context.LayoutInflaterService);
                    view = inflater.Inflate(Resource.Layout.SignInView, null);

                    // Both configured strings must be colours that Color.ParseColor accepts, such
                    // as "#RRGGBB"; otherwise parsing throws while the view is being built.
                    view.FindViewById<Button>(Resource.Id.signInButton).SetBackgroundDrawable(convertColorIntoBitmap(AutofacApp.AppConfiguration.SignInNextSubmitButtonColorPress, AutofacApp.AppConfiguration.SignInNextSubmitButtonColor));

                    emailText = view.FindViewById<EditText>(Resource.Id.emailText);
                    passwordText = view.FindViewById<EditText>(Resource.Id.passwordText);
                    signInButton = view.FindViewById<Button>(Resource.Id.signInButton);
                    cancelButton = view.FindViewById<ImageButton>(Resource.Id.cancelButton);
                    forgotPasswordButton = view.FindViewById<Button>(Resource.Id.forgotPasswordButton);

                    forgotPasswordButton.Click += (sender, e) =>
                    {
                        // Dialogs need an activity context, hence the parent or else MainActivity.
                        Context context = parent == null ? AutofacApp.MainActivity : parent;

                        AlertDialog.Builder builder = new AlertDialog.Builder(context);
                        builder.SetTitle("Forgot Password");

                        EditText input = new EditText(context);
                        // ClassText gives a plain text field with no password masking or other
                        // variation.
                        input.SetRawInputType(Android.Text.InputTypes.ClassText);
                        input.Hint = "Enter your email address";
                        builder.SetView(input);

                        builder.SetPositiveButton("Submit", async (object sender2, DialogClickEventArgs e2) =>
                        {
                            IAccountService accountService = AutofacApp.Container.Resolve<IAccountService>();

                            try
                            {
                                // The request runs synchronously inside the click handler; success
                                // shows nothing further, and only an exception leads to the error
                                // dialog.
                                accountService.SendPasswordLink(input.Text);
                            }
                            catch (Exception)
                            {
                                AlertDialog.Builder resultBuilder = new AlertDialog.Builder(context);
                                resultBuilder.SetTitle("Error");
                                resultBuilder.SetMessage("Could not send password request, please try again.");
                                // An empty handler is enough, because pressing a dialog button
                                // already dismisses the dialog.
                                resultBuilder.SetPositiveButton("OK", async (object sender3, DialogClickEventArgs e3) =>
                                {
                                });
                                resultBuilder.Show();
                            }
                        });

                        builder.SetNegativeButton("Cancel", async (object sender2, DialogClickEventArgs e2) =>
                        {
                        });

                        builder.Show();
                    };

                    cancelButton.Click += (sender, e) =>
                    {
                        if (SignInComplete != null)
                        {
                            // Null tells subscribers the user backed out without a session.
                            SignInComplete.Invoke(null);
                        }
                    };

                    signInButton.Click += (sender, e) =>
                    {
                        // The service is resolved from the container on each tap, not cached.
                        IAuthenticationService authenticationService = AutofacApp.Container.Resolve<IAuthenticationService>();
                        // Authenticate is called synchronously from the click handler, so the UI
                        // waits for its result.
                        AuthenticationSession session = authenticationService.Authenticate(new AuthenticationCredentials
                        {
                            UserName = emailText.Text,
                            Password = passwordText.Text,
                        });

                        // close keyboard
                        if (session != null && string.IsNullOrEmpty(session.Error))
                        {
                            // The keyboard is hidden only when someone is subscribed, because the
                            // whole completion step sits inside this check.
                            if (SignInComplete != null)
                            {
                                InputMethodManager imm = (InputMethodManager)AutofacApp.AppContext.GetSystemService(Context.InputMethodService);
                                imm.HideSoftInputFromWindow(passwordText.WindowToken, HideSoftInputFlags.None);
                                imm.HideSoftInputFromWindow(emailText.WindowToken, HideSoftInputFlags.None);
                      
                                SignInComplete.Invoke(session); 
                            }
                        }

                        // A failed session (Error set) does not reach SignInComplete; its
                        // ErrorDescription is shown instead.
                        if (session != null && !string.IsNullOrEmpty(session.ErrorDescription))
                        {
                            // This check is independent of the one above, so a session with an
                            // empty Error but a non-empty ErrorDescription both completes sign-in
                            // and shows this dialog.
                            AlertDialog.Builder builder;
                            Dialog dialog = null;

                            if (parent != null)
                            {
                                builder = new AlertDialog.Builder(parent);
                            } else {
                                builder = new AlertDialog.Builder(AutofacApp.MainActivity);
                            }

                            builder.SetTitle(string.Empty);
                            builder.SetMessage(session.ErrorDescription);
                            // Not cancelable, so the message can only be dismissed with OK.
                            builder.SetCancelable(false);
                            builder.SetPositiveButton("OK", (object o, DialogClickEventArgs p) => { });
                            dialog = builder.Create();
                            dialog.Show();
                        }
                    };
                }

                return view;
            }

            set
            {
                view = value;
            }
        }

        /// <summary>
        /// Builds a button background from two colour strings, each painted onto a 1 by 1 bitmap
        /// that the BitmapDrawable stretches to fill the button.
        /// </summary>
        public StateListDrawable convertColorIntoBitmap(string pressedColor, string normalColor)
        {
            Rect rect = new Rect(0, 0, 1, 1);
            Bitmap selected = Bitmap.CreateBitmap(rect.Width(), rect.Height(), Bitmap.Config.Argb8888);

            Canvas selectedCanvas = new Canvas(selected);
            int selectedColorInt = Color.ParseColor(pressedColor);
            Paint selectedPaint = new Paint();
            selectedPaint.Color = new Color(selectedColorInt);
            selectedCanvas.DrawRect(rect, selectedPaint);

            RectF rectF = new RectF();
            rectF.Round(rect);

            Rect unselectedrect = new Rect(0, 0, 1, 1);
            Bitmap unselected = Bitmap.CreateBitmap(unselectedrect.Width(), unselectedrect.Height(), Bitmap.Config.Argb8888);

            Canvas unselectedCanvas = new Canvas(unselected);

            int unselectedColorInt = Color.ParseColor(normalColor);
            Paint unselectedPaint = new Paint();
            unselectedPaint.Color = new Color(unselectedColorInt);
            unselectedCanvas.DrawRect(unselectedrect, unselectedPaint);

            StateListDrawable stateListDrawable = new StateListDrawable();

            // The pressed entry is added first because StateListDrawable uses the first entry
            // whose state set matches.
            stateListDrawable.AddState(new[] { Android.Resource.Attribute.StatePressed }, new BitmapDrawable(selected));
            
            // The wildcard state set matches every state, so this colour applies whenever the
            // button is not pressed.
            stateListDrawable.AddState(StateSet.WildCard.ToArray(), new BitmapDrawable(unselected));

            return stateListDrawable;
        }
    }
}
