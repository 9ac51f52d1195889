/*
 * Shows a loyalty card whose front image carries the account number, currency balance and point
 * balance. When the configuration's HasQRCode is set, tapping the card flips it to a back image,
 * with the account's Track drawn on it as a centred QR code when Track is non-empty. The account
 * travels as JSON in the fragment's Arguments. The one-argument constructor writes it there and
 * OnCreate reads it back, so the account can also be restored after the system recreates the
 * fragment through the parameterless constructor. frontShowing records which face is displayed and
 * is reset whenever the view is rebuilt.
 */
using System;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Animation;
using Android.Widget;
using Android.Graphics;
using ZXing.Mobile;
using ZXing.Common;
using Newtonsoft.Json;

namespace Android.Interfaces
{
    public class LoyaltyAccountFragment : Fragment
    {
        private Library.LoyaltyAccount account;
        /// <summary>
        /// True while the front image is displayed; the click handler flips it on every tap it
        /// animates.
        /// </summary>
        private bool frontShowing;

        /// <summary>
        /// The system recreates the fragment through this constructor and hands back its
        /// arguments, which hold the account.
        /// </summary>
        public LoyaltyAccountFragment()
        {
        }

        public LoyaltyAccountFragment(Library.LoyaltyAccount account)
        {
            this.account = account;
            // Arguments outlive the fragment instance, which the account field does not.
            Arguments = new Bundle();
            Arguments.PutString("account", JsonConvert.SerializeObject(account));
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Replaces the account field with the copy stored in Arguments, so both creation paths
            // end up with the same data.
            account = JsonConvert.DeserializeObject<Library.LoyaltyAccount>(Arguments.GetString("account"));
        }
            
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // A freshly built view always starts on the front face, whatever was showing before.
            frontShowing = true;

            View cardView = inflater.Inflate(Resource.Layout.LoyaltyAccountFragmentView, container, false);
           
            ImageView cardImage = cardView.FindViewById<ImageView>(Resource.Id.cardImage);
            TextView loyaltyAccountNumberText = cardView.FindViewById<TextView>(Resource.Id.loyaltyAccountNumberText);
            TextView balanceText = cardView.FindViewById<TextView>(Resource.Id.balanceText);
            TextView pointsText = cardView.FindViewById<TextView>(Resource.Id.pointsText);

            cardImage.SetImageResource(AutofacApp.AppConfiguration.RewardsCardFrontImageResource);
            loyaltyAccountNumberText.Text = account.AccountNumber;
            balanceText.Text = "Balance: " + account.UsdBalance.ToString("C");
            pointsText.Text = "Points: " + account.PointBalance.ToString();

            Bitmap backBitmap = BitmapFactory.DecodeResource(this.Resources, AutofacApp.AppConfiguration.RewardsCardBackImageResource);
            // A bitmap decoded from resources is immutable, and a Canvas needs a mutable bitmap,
            // so the back image is copied as ARGB_8888 with mutable set to true.
            Bitmap mutableBitmap = backBitmap.Copy(Bitmap.Config.Argb8888, true);
            Canvas canvas = new Canvas(mutableBitmap);
            canvas.DrawBitmap(backBitmap, new Matrix(), null);

            BarcodeWriter barcodeWriter;
            // The QR code is rendered at 200 by 200 pixels before it is placed on the back image.
            barcodeWriter = new BarcodeWriter()
            {
                Renderer = new ZXing.Mobile.BitmapRenderer(),
                Format = ZXing.BarcodeFormat.QR_CODE,
                Options = new EncodingOptions
                {
                    Height = 200,
                    Width = 200
                }
            };

            // only create and draw the qr code if it has one, otherwise
            // just display the back of the card image by itself
            if (!string.IsNullOrEmpty(account.Track))
            {
                Bitmap qrBitmap = barcodeWriter.Write(account.Track);

                // The QR code is centred by halving the leftover space, for example a 600-wide
                // card and a 200-wide code give an offset of (600 - 200) >> 1 = 200.
                int xOffset = (canvas.Width - qrBitmap.Width) >> 1;
                int yOffset = (canvas.Height - qrBitmap.Height) >> 1;

                canvas.DrawBitmap(qrBitmap, xOffset, yOffset, null);
            }

            cardImage.Click += (sender, e) =>
            {
                // Without HasQRCode, taps do nothing and the front stays in place.
                if (AutofacApp.AppConfiguration.HasQRCode)
                {    
                    if (frontShowing)
                    {
                        Animator cardFlipLeftOut = AnimatorInflater.LoadAnimator(AutofacApp.AppContext, Resource.Animator.card_flip_left_out);
                        cardFlipLeftOut.SetTarget(cardImage);
                        // The image is swapped only when the out-animation ends, while the card is
                        // turned edge-on, and then the in-animation brings the other face into
                        // view.
                        cardFlipLeftOut.AnimationEnd += (sender2, e2) =>
                        {
                            cardImage.SetImageBitmap(mutableBitmap);

                            Animator cardFlipLeftIn = AnimatorInflater.LoadAnimator(AutofacApp.AppContext, Resource.Animator.card_flip_left_in);
                            cardFlipLeftIn.SetTarget(cardImage);
                            cardFlipLeftIn.Start();
                        };
                        cardFlipLeftOut.Start();
                    }
                    else
                    {
                        Animator cardFlipRightOut = AnimatorInflater.LoadAnimator(AutofacApp.AppContext, Resource.Animator.card_flip_right_out);
                        cardFlipRightOut.SetTarget(cardImage);
                        cardFlipRightOut.AnimationEnd += (sender2, e2) =>
                        {
                            cardImage.SetImageResource(AutofacApp.AppConfiguration.RewardsCardFrontImageResource);

                            Animator cardFlipRightIn = AnimatorInflater.LoadAnimator(AutofacApp.AppContext, Resource.Animator.card_flip_right_in);
                            cardFlipRightIn.SetTarget(cardImage);
                            cardFlipRightIn.Start();
                        };
                        cardFlipRightOut.Start();
                    }

                    // The flag toggles as soon as the tap is handled rather than when the
                    // animation ends, so the next tap picks its direction from the face being
                    // turned to.
                    frontShowing = !frontShowing;
                }
            };
                                                                          
            return cardView;
        }
    }
}
