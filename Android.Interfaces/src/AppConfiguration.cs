/*
 * Supplies fixed branding values for the default app through IAppConfiguration: resource ids for
 * backgrounds, logos, cards and buttons, plus text styling and feature flags. Most members are
 * get-only constants. CurrentApp and BlurredBackgroundImage are plain settable slots that stay
 * null until a caller assigns them. The two sign-in colours are rebuilt on every read by
 * ColorString, which looks them up through Application.Context, so they can only be read once that
 * context exists.
 */
using Android.App;
using Android.Graphics;
using Library;

namespace Android.Interfaces
{
	/// <summary>
	/// The default brand: the library's default_* art and sign-in button colours.
	/// </summary>
	public class AppConfiguration : IAppConfiguration
	{
		public string AppIdentifier { get { return "takeaway-default"; } }
		public string InsightsKey { get { return string.Empty; } }
		public MobileApplicationProfile CurrentApp { get; set; }
		public Bitmap BlurredBackgroundImage { get; set; }

		public int BackgroundImageResource { get { return Resource.Drawable.default_bg; } }
		public int LogoImageResource { get { return Resource.Drawable.default_logo; } }
		public int LogoBackgroundImageResource { get { return Resource.Drawable.default_logo_bg; } }
		public int LogoBgBottomImageResource { get { return Resource.Drawable.default_logo_bg_btm; } }
		public int OrderButtonImageResource { get { return Resource.Drawable.order_button200; } }
		public Color StoreNameButtonTextColor { get { return Color.White; } }
		public float StoreNameButtonTextSize { get { return 18; } }

		public int TutorialOverlayImageResource { get { return Resource.Drawable.default_tutorial_overlay; } }

		public string SignInNextSubmitButtonColor { get { return ColorString(Resource.Color.defaultSignInButtonColor); } }
		public string SignInNextSubmitButtonColorPress { get { return ColorString(Resource.Color.defaultSignInButtonColorPress); } }

		public int RewardsCardFrontImageResource { get { return Resource.Drawable.default_card_front; } }
		public int RewardsCardBackImageResource { get { return Resource.Drawable.default_card_back; } }

		/// <summary>
		/// All six rewards-only buttons start on the same drawable for both pressed and normal, but
		/// each setter lets a caller swap in its own image.
		/// </summary>
		public int RewardsOnlyRewardsButtonPressed { get; set; } = Resource.Drawable.default_button_states;
		public int RewardsOnlyRewardsButtonNormal { get; set; } = Resource.Drawable.default_button_states;
		public int RewardsOnlyAccountButtonPressed { get; set; } = Resource.Drawable.default_button_states;
		public int RewardsOnlyAccountButtonNormal { get; set; } = Resource.Drawable.default_button_states;
		public int RewardsOnlyStoresButtonPressed { get; set; } = Resource.Drawable.default_button_states;
		public int RewardsOnlyStoresButtonNormal { get; set; } = Resource.Drawable.default_button_states;

		public bool IsFoodTruck { get { return false; } }
		public int RewardsRoundButtonImage { get { return Resource.Drawable.rewards_button200; } }
		public bool HasQRCode { get { return true; } }

		/// <summary>
		/// A colour resource as the "#RRGGBB" text Color.ParseColor reads.
		/// </summary>
		private static string ColorString(int id)
		{
			Color color = Application.Context.Resources.GetColor(id);
			// Alpha is dropped and each channel is padded to two uppercase hex digits, so R=255,
			// G=8, B=0 gives "#FF0800".
			return string.Format("#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
		}
	}
}
