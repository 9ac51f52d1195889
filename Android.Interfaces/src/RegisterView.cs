/*
 * Runs a two-step sign-up form that is shown as an overlay and built on the first read of View.
 * Step one checks email, password, confirmation and the terms toggle before swapping to step two,
 * which asks for first name, last name and birth date. Sign Up checks step two, registers through
 * IUserService, signs in with the same email and password, hides the keyboard and raises
 * RegistrationComplete with the session. Either cancel button raises the event with null instead.
 * Validation failures and exceptions show a modal dialog on the parent activity, or on the main
 * activity if there is no parent, and the birth date field opens a date picker seeded from _date
 * whenever it gains focus.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Autofac;
using Library;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Graphics;

namespace Android.Interfaces
{
    public class RegisterView : Java.Lang.Object, IRegisterView, View.IOnClickListener
    {
        /// <summary>
        /// Optional. When null, as after the parameterless constructor, dialogs and the date picker
        /// use AutofacApp.MainActivity.
        /// </summary>
        private Activity parent;
        private View view;
        private RelativeLayout stepOneLayout;
        private RelativeLayout stepTwoLayout;
        private EditText emailText;
        private EditText passwordText;
        private EditText passwordConfirmText;
        private EditText firstNameText;
        private EditText lastNameText;
        private EditText dateOfBirthText;
        private ToggleButton termsToggle;
        private TextView agreeToTermsTextView;
        private Button stepOneCancelButton;
        private Button stepOneNextButton;
        private Button stepTwoCancelButton;
        private Button signUpButton;
        /// <summary>
        /// Last chosen birth date. It seeds the picker and starts as today when the view is first
        /// built.
        /// </summary>
        private DateTime _date;
        /// <summary>
        /// Raised with a session after a successful sign-up, or with null on cancel.
        /// </summary>
        public event RegistrationCompleteEventHandler RegistrationComplete;

        public RegisterView() { }

        public RegisterView(Activity parent)
        {
            this.parent = parent;
        }

        public View View
        {
            get
            {
                if (this.view == null)
                {
                    var inflater = (LayoutInflater)AutofacApp.AppContext.GetSystemService(Context.LayoutInflaterService);
                    this.view = inflater.Inflate(Interfaces.Resource.Layout.SignUpView, null);
                    // Both submit-style buttons get a pressed and a normal colour from the app
                    // configuration. They are found by id here, before the fields below are bound.
                    view.FindViewById<Button>(Resource.Id.stepOneNextButton).SetBackgroundDrawable(convertColorIntoBitmap(AutofacApp.AppConfiguration.SignInNextSubmitButtonColorPress, AutofacApp.AppConfiguration.SignInNextSubmitButtonColor));
                    view.FindViewById<Button>(Resource.Id.signUpButton).SetBackgroundDrawable(convertColorIntoBitmap(AutofacApp.AppConfiguration.SignInNextSubmitButtonColorPress, AutofacApp.AppConfiguration.SignInNextSubmitButtonColor));
                    this.stepOneLayout = view.FindViewById<RelativeLayout>(Interfaces.Resource.Id.stepOneLayout);
                    this.stepTwoLayout = view.FindViewById<RelativeLayout>(Interfaces.Resource.Id.stepTwoLayout);
                    this.emailText = view.FindViewById<EditText>(Interfaces.Resource.Id.emailText);
                    this.passwordText = view.FindViewById<EditText>(Interfaces.Resource.Id.passwordText);
                    this.passwordConfirmText = view.FindViewById<EditText>(Interfaces.Resource.Id.passwordConfirmText);
                    this.firstNameText = view.FindViewById<EditText>(Interfaces.Resource.Id.firstNameText);
                    this.lastNameText = view.FindViewById<EditText>(Interfaces.Resource.Id.lastNameText);
                    this.dateOfBirthText = view.FindViewById<EditText>(Interfaces.Resource.Id.dateOfBirthText);
                    this.termsToggle = view.FindViewById<ToggleButton>(Interfaces.Resource.Id.termsToggle);
                    this.agreeToTermsTextView = view.FindViewById<TextView>(Interfaces.Resource.Id.agreeToTermsTextView);
                    this.stepOneCancelButton = view.FindViewById<Button>(Interfaces.Resource.Id.stepOneCancelButton);
                    this.stepOneNextButton = view.FindViewById<Button>(Interfaces.Resource.Id.stepOneNextButton);
                    this.stepTwoCancelButton = view.FindViewById<Button>(Interfaces.Resource.Id.stepTwoCancelButton);
                    this.signUpButton = view.FindViewById<Button>(Interfaces.Resource.Id.signUpButton);

                    // The terms text acts as a link, and OnClick below handles its taps.
                    this.agreeToTermsTextView.SetOnClickListener(this);

                    _date = DateTime.Today;
                    // The "d" short date format uses the current culture. DateTime.Parse in the
                    // Sign Up handler reads the text back with the same culture.
                    this.dateOfBirthText.Text = _date.ToString("d");
                    this.dateOfBirthText.FocusChange += dateOfBirthTextOnFocusChange;

                    this.stepOneCancelButton.Click += (sender, e) => 
                    {
                        CancelRegistration();
                    };

                    this.stepTwoCancelButton.Click += (sender, e) => 
                    {
                        CancelRegistration();
                    };

                    this.stepOneNextButton.Click += (sender, e) => 
                    {
                        // When validation fails, step one stays visible and a dialog lists every
                        // problem found.
                        if (ValidatePageOne())
                        {
                            stepOneLayout.Visibility = ViewStates.Gone;
                            stepTwoLayout.Visibility = ViewStates.Visible;
                        }
                    };

                    this.signUpButton.Click += (sender, e) => 
                    {
                        if (ValidateRegistration())
                        {
                            var userService = AutofacApp.Container.Resolve<IUserService>();

                            try
                            {
                                // If Register returns false, nothing else happens: no event is
                                // raised, no dialog is shown and the form stays open. A birth date
                                // text that DateTime.Parse cannot read throws here and ends in the
                                // catch below.
                                var success = userService.Register(new SignUpRequest
                                {
                                    EmailAddress = emailText.Text,
                                    Password = passwordText.Text,
                                    FirstName = firstNameText.Text,
                                    LastName = lastNameText.Text,
                                    BirthDate = DateTime.Parse(dateOfBirthText.Text),
                                    ApplicationId = AutofacApp.AppConfiguration.CurrentApp.ApplicationId
                                });

                                if (success)
                                {
                                    var authenticationService = AutofacApp.Container.Resolve<IAuthenticationService>();
                                    // Signs in with the email and password just registered, so the
                                    // caller receives a live session.
                                    var session = authenticationService.Authenticate(new AuthenticationCredentials { UserName = this.emailText.Text, Password = this.passwordText.Text });
                                    // Hides the soft keyboard for each input field before the
                                    // caller removes this overlay.
                                    var inputManager = (InputMethodManager)AutofacApp.AppContext.GetSystemService(Context.InputMethodService);
                                    inputManager.HideSoftInputFromWindow(emailText.WindowToken, HideSoftInputFlags.None);
                                    inputManager.HideSoftInputFromWindow(passwordText.WindowToken, HideSoftInputFlags.None);
                                    inputManager.HideSoftInputFromWindow(passwordConfirmText.WindowToken, HideSoftInputFlags.None);
                                    inputManager.HideSoftInputFromWindow(firstNameText.WindowToken, HideSoftInputFlags.None);
                                    inputManager.HideSoftInputFromWindow(lastNameText.WindowToken, HideSoftInputFlags.None);
                                    inputManager.HideSoftInputFromWindow(dateOfBirthText.WindowToken, HideSoftInputFlags.None);
                                    // With no subscribers the event is null, so it is raised only
                                    // when something listens.
                                    if (RegistrationComplete != null)
                                    {
                                        RegistrationComplete(session);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // The event is raised inside the try, so an exception from a
                                // subscriber reaches this dialog too, along with any from
                                // Register, Parse or Authenticate. Only ex.Message is shown.
                                var activity = this.parent != null ? this.parent : AutofacApp.MainActivity;
                                AlertDialog.Builder validationAlert = new AlertDialog.Builder(activity);
                                Dialog validationDialog = null;

                                validationAlert.SetTitle(string.Empty);
                                validationAlert.SetMessage(ex.Message);
                                validationAlert.SetCancelable(false);
                                // The OK button only closes the dialog. SetCancelable(false) makes
                                // it the only way to close it.
                                validationAlert.SetPositiveButton("OK", (objDialog, clickedEventArgs) =>
                                {

                                });

                                validationDialog = validationAlert.Create();
                                validationDialog.Show();
                            }
                        }
                    };
                }

                return view;
            }
            set
            {
                this.view = value;
            }
        }

        /// <summary>
        /// Used by both cancel buttons. A null session tells the subscriber that nothing was
        /// created.
        /// </summary>
        void CancelRegistration()
        {
            if (RegistrationComplete != null)
            {
                RegistrationComplete(null);
            }
        }

        /// <summary>
        /// Runs every check instead of stopping at the first failure and gathers one message per
        /// failed check. For example, an empty email, a 5-character password, an empty confirmation
        /// and an unchecked toggle produce four lines in one dialog.
        /// </summary>
        private bool ValidatePageOne()
        {
            bool isValid = true;
            string validationMessage = string.Empty;
            // The else-if ensures at most one email message: either a missing email or a wrong
            // format.
            if (emailText.Text.Length == 0)
            {
                isValid = false;
                validationMessage += "Username is required.\n";
            }
            else if (!RegexUtilities.IsValidEmail(emailText.Text))
            {
                isValid = false;
                validationMessage += "Please enter a valid email.\n";
            }
            // Sets a minimum of 7 characters and no maximum.
            if (passwordText.Text.Length < 7)
            {
                isValid = false;
                validationMessage += "Password must be at least 7 characters.\n";
            }
            // The match check runs only when a confirmation is given. string.Equals compares
            // ordinally, so case differences count as a mismatch.
            if (passwordConfirmText.Text.Length == 0)
            {
                isValid = false;
                validationMessage += "Password confirmation is required.\n";
            }
            else if (!passwordText.Text.Equals(passwordConfirmText.Text))
            {
                isValid = false;
                validationMessage += "Password and Confirmation do not match.\n";
            }

            if(!termsToggle.Checked)
            {
                isValid = false;
                validationMessage += "You must agree to the terms.\n";
            }

            // Strips the trailing newline so the dialog does not end in a blank line.
            validationMessage = validationMessage.TrimEnd(new char[] { '\n' });

            if (!isValid)
            {
                DisplayValidationResult(validationMessage);
            }

            return isValid;
        }

        /// <summary>
        /// Builds the same modal dialog as the Sign Up catch block, with the text gathered by a
        /// validator.
        /// </summary>
        private void DisplayValidationResult(string validationMessage)
        {
            var activity = this.parent != null ? this.parent : AutofacApp.MainActivity;
            AlertDialog.Builder validationAlert = new AlertDialog.Builder(activity);
            Dialog validationDialog = null;

            validationAlert.SetTitle(string.Empty);
            validationAlert.SetMessage(validationMessage);
            validationAlert.SetCancelable(false);
            validationAlert.SetPositiveButton("OK", (objDialog, clickedEventArgs) =>
            {

            });

            validationDialog = validationAlert.Create();
            validationDialog.Show();
        }

        /// <summary>
        /// Checks only that each field is empty or not. The birth date starts filled with today,
        /// and its format is tested only when DateTime.Parse runs at sign-up.
        /// </summary>
        private bool ValidateRegistration()
        {
            bool isValid = true;
            string validationMessage = string.Empty;
            if (firstNameText.Text.Length == 0)
            {
                isValid = false;
                validationMessage += "First name is required.\n";
            }
            if (lastNameText.Text.Length == 0)
            {
                isValid = false;
                validationMessage += "Last name is required.\n";
            }
            if (dateOfBirthText.Text.Length == 0)
            {
                isValid = false;
                validationMessage += "Birthday is required.\n";
            }

            validationMessage = validationMessage.TrimEnd(new char[] { '\n' });

            if (!isValid)
            {
                DisplayValidationResult(validationMessage);
            }
            return isValid;
        }

        /// <summary>
        /// Wired only to the terms text. It opens the terms page in a browser through an
        /// ACTION_VIEW intent, always from MainActivity, even when a parent is set.
        /// </summary>
        public void OnClick(View v)
        {
            var uri = Android.Net.Uri.Parse("https://ordering.example/web/Home/TermsOfService");
            var intent = new Intent(Intent.ActionView, uri);
            AutofacApp.MainActivity.StartActivity(intent);
        }

        /// <summary>
        /// Delegate for RegistrationComplete. The session argument is null on cancel.
        /// </summary>
        public delegate void RegistrationCompleteEventHandler(IAuthenticationSession session);

        /// <summary>
        /// Fills a 1×1 bitmap with each colour, and a BitmapDrawable stretches each bitmap over the
        /// button. A colour string that Color.ParseColor cannot read throws, and the exception
        /// escapes the View getter that calls this.
        /// </summary>
        public StateListDrawable convertColorIntoBitmap(string pressedColor, string normalColor)
        {
            Rect pressedRect = new Rect(0, 0, 1, 1);
            Bitmap pressedBitmap = Bitmap.CreateBitmap(pressedRect.Width(), pressedRect.Height(), Bitmap.Config.Argb8888);

            Canvas pressedColorCanvas = new Canvas(pressedBitmap);
            int pressedColorDefine = Color.ParseColor(pressedColor);
            Paint pressedColorPaint = new Paint();
            pressedColorPaint.Color = new Android.Graphics.Color(pressedColorDefine);
            pressedColorCanvas.DrawRect(pressedRect, pressedColorPaint);

            RectF rf = new RectF();
            rf.Round(pressedRect);

            Rect normalRect = new Rect(0, 0, 1, 1);

            Bitmap normalColorBitmap = Bitmap.CreateBitmap(normalRect.Width(), normalRect.Height(), Bitmap.Config.Argb8888);
            Canvas normalColorCanvas = new Canvas(normalColorBitmap);
            int normalColorDefine = Color.ParseColor(normalColor);
            Paint normalColorPaint = new Paint();
            normalColorPaint.Color = new Android.Graphics.Color(normalColorDefine);
            normalColorCanvas.DrawRect(normalRect, normalColorPaint);

            // StateListDrawable uses the first state that matches. The pressed entry must come
            // before the wildcard, or the wildcard would match every state and the pressed colour
            // would never appear.
            StateListDrawable states = new StateListDrawable();
            states.AddState(new int[] {
            Android.Resource.Attribute.StatePressed }, new BitmapDrawable(pressedBitmap));

            states.AddState(StateSet.WildCard.ToArray(), new BitmapDrawable(normalColorBitmap));
            return states;
        }

        /// <summary>
        /// Opens the picker each time the field gains focus. DatePickerDialog counts months from
        /// zero while DateTime counts from one, so month 3 is passed as 2.
        /// </summary>
        private void dateOfBirthTextOnFocusChange(object sender, View.FocusChangeEventArgs e)
        {
           if(e.HasFocus)
           {
                var activity = this.parent != null ? this.parent : AutofacApp.MainActivity;
                var datePicker = new DatePickerDialog(activity, delegate(object sender2, DatePickerDialog.DateSetEventArgs e2){
                    _date = e2.Date;
                    dateOfBirthText.Text = _date.ToString("d");
                    // Clearing focus lets the next tap on the field gain focus again and reopen
                    // the picker. Without it the field would stay focused and no new focus change
                    // would fire.
                    dateOfBirthText.ClearFocus();
                }, _date.Year, _date.Month - 1, _date.Day);
                // A picker closed without a date clears the focus too.
                datePicker.DismissEvent += delegate { dateOfBirthText.ClearFocus(); };
                datePicker.Show(); 
           }
        }
    }
}
