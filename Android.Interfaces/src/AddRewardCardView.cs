/*
 * Shows a form for adding a rewards card and submits it through the user service. The View getter
 * builds everything on first access. It resolves the user and authentication services from the
 * Autofac container, inflates the layout, styles it from the app configuration and wires both
 * buttons. Every later access returns the same layout. A successful add and a cancel both raise
 * AddCardComplete, while a failed add shows a modal alert and leaves the form open.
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
using Android.Locations;
using Library;
using Android.Graphics.Drawables;
using Newtonsoft.Json;
using Autofac;

namespace Android.Interfaces
{
    public class AddRewardCardView: IAddRewardCardView
    {


        private RelativeLayout view;
        private IUserService userService;
        private IAuthenticationService authenticationService;

        private Button addButton;
        private Button cancelButton;

        EditText cardNumberText;
        EditText pinText;

        public AddRewardCardView ()
        {
        }


        /// <summary>
        /// Raised with no arguments after a card is added and also when cancel is tapped, so a
        /// subscriber cannot tell the two apart; it is not raised when the add throws.
        /// </summary>
        public event AddCardCompleteEventHandler AddCardComplete;

        public RelativeLayout View {
            get {

                if (view == null) {

                    userService = AutofacApp.Container.Resolve<IUserService>();
                    authenticationService = AutofacApp.Container.Resolve<IAuthenticationService>();

                    var inflater = (LayoutInflater)AutofacApp.AppContext.GetSystemService (Context.LayoutInflaterService);
                    view = (RelativeLayout)inflater.Inflate (Resource.Layout.AddCardView, null);

                    view.FindViewById<ImageView> (Resource.Id.cardBackgroundImage).SetImageResource (AutofacApp.AppConfiguration.RewardsCardBackImageResource);

                    addButton = view.FindViewById<Button>(Resource.Id.addButton);
                    addButton.SetBackgroundColor (Color.ParseColor(AutofacApp.AppConfiguration.SignInNextSubmitButtonColor));

                    cancelButton = view.FindViewById<Button>(Resource.Id.cancelButton);

                    cardNumberText = view.FindViewById<EditText>(Resource.Id.cardNumberText);
                    pinText = view.FindViewById<EditText>(Resource.Id.pinText);

                    // Sends the current session, the current app's first merchant id and the raw
                    // field text; the event fires only if AddRewardCard returns without throwing.
                    addButton.Click += (object sender, EventArgs e) => {
                        try
                        {
                            userService.AddRewardCard(authenticationService.GetSession(),
                                                 AutofacApp.AppConfiguration.CurrentApp.MerchantIds[0], 
                                                 cardNumberText.Text, 
                                                 pinText.Text);
                            if(AddCardComplete != null) {
                                AddCardComplete();
                            }
                        }
                        catch (ValidationException ve)
                        {
                            // A validation failure gets a fixed message about the two required
                            // fields instead of the exception text.
                            ShowDialog ("Card Number and Pin are required.");
                        }
                        catch (Exception ex)
                        {
                            ShowDialog(ex.Message);
                        }
                    };

                    cancelButton.Click += (object sender, EventArgs e) => {

                        if(AddCardComplete != null) {
                            AddCardComplete();
                        }

                    };

                }
        
                return view;
            }
    
        }

        /// <summary>
        /// Builds a non-cancelable alert on the main activity with an empty title, so the user must
        /// tap OK, whose empty handler just lets the dialog close.
        /// </summary>
        private void ShowDialog(string message)
        {
            var alert = new AlertDialog.Builder(AutofacApp.MainActivity);
            alert.SetTitle(string.Empty);
            alert.SetMessage(message);
            alert.SetCancelable(false);
            alert.SetPositiveButton("OK", delegate { });

            Dialog dialog = null;
            dialog = alert.Create();
            dialog.Show();
        }

        public delegate void AddCardCompleteEventHandler ();

    }
}
