/*
 * Supplies the PelreLix build's IAppConfiguration: a fixed app identifier, drawable ids from the
 * app's own resources, sign-in button colors as #RRGGBB text, and feature flags. CurrentApp and
 * BlurredBackgroundImage carry no values of their own and stay empty until other code sets them.
 */
using Android.Graphics;
using Android.Interfaces;
using Library;

namespace Android.PelreLix {
	/// <summary>
	/// PelreLix's brand values on the app's own drawables; no food truck, QR code on.
	/// </summary>
	public class PelreLixAppConfiguration : IAppConfiguration {

		/// <summary>
		/// Sent as the app's identifier with check-in and push registration, so the back end finds
		/// this app's profile by it.
		/// </summary>
		public string AppIdentifier { get { return "pelrelix-android"; } }
		public string InsightsKey { get { return string.Empty; } }
		public MobileApplicationProfile CurrentApp { get; set; }
		public Bitmap BlurredBackgroundImage { get; set; }

		public int BackgroundImageResource { get { return Resource.Drawable.bg; } }
		public int LogoImageResource { get { return Resource.Drawable.logo; } }
		public int LogoBackgroundImageResource { get { return Resource.Drawable.logo_bg; } }
		public int LogoBgBottomImageResource { get { return Resource.Drawable.logo_bg_btm; } }
		public int OrderButtonImageResource { get { return Resource.Drawable.order_button200; } }
		public Color StoreNameButtonTextColor { get { return Color.White; } }
		public float StoreNameButtonTextSize { get { return 18; } }

		public int TutorialOverlayImageResource { get { return Resource.Drawable.reminder_no_rewards_460_240; } }

		/// <summary>
		/// The pressed color is the darker shade of the same red.
		/// </summary>
		public string SignInNextSubmitButtonColor { get { return "#B71C1C"; } }
		public string SignInNextSubmitButtonColorPress { get { return "#7F0000"; } }

		public int RewardsCardFrontImageResource { get { return Resource.Drawable.default_card_front; } }
		public int RewardsCardBackImageResource { get { return Resource.Drawable.default_card_back; } }

		/// <summary>
		/// Each pressed and normal pair shares one drawable, so these buttons show no change when
		/// pressed; they stay settable so another image can be put in.
		/// </summary>
		public int RewardsOnlyRewardsButtonPressed { get; set; } = Resource.Drawable.rewards300;
		public int RewardsOnlyRewardsButtonNormal { get; set; } = Resource.Drawable.rewards300;
		public int RewardsOnlyAccountButtonPressed { get; set; } = Resource.Drawable.account300;
		public int RewardsOnlyAccountButtonNormal { get; set; } = Resource.Drawable.account300;
		/// <summary>
		/// The stores button reuses the order button's image.
		/// </summary>
		public int RewardsOnlyStoresButtonPressed { get; set; } = Resource.Drawable.order_button200;
		public int RewardsOnlyStoresButtonNormal { get; set; } = Resource.Drawable.order_button200;

		/// <summary>
		/// Food-truck mode is off and the QR code is shown for this build.
		/// </summary>
		public bool IsFoodTruck { get { return false; } }
		public int RewardsRoundButtonImage { get { return Resource.Drawable.rewards_button200; } }
		public bool HasQRCode { get { return true; } }
	}
}
