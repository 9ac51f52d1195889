/*
 * App-wide configuration shared across screens: identifiers, the current application profile, a
 * cached blurred background bitmap, and branding values such as drawable resource ids, button
 * colors, a text size and feature flags. The main screen reads these while building its view, so
 * each app variant supplies its own values through one implementation.
 */
using Library;
using Android.App;
using Android.Content.PM;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Autofac;

namespace Android.Interfaces
{
    public interface IAppConfiguration
    {
        string AppIdentifier { get; }
        string InsightsKey{ get; }
        MobileApplicationProfile CurrentApp { get; set; }
        Bitmap BlurredBackgroundImage { get; set; }

		int BackgroundImageResource { get; }
		int LogoImageResource { get; }
		int LogoBackgroundImageResource { get; }
		int LogoBgBottomImageResource { get; }
		int OrderButtonImageResource { get; }
		Color StoreNameButtonTextColor { get; }
		float StoreNameButtonTextSize { get; }

		int TutorialOverlayImageResource { get; }

		/// <summary>
		/// These two colors are strings, unlike StoreNameButtonTextColor, which is a Color value.
		/// </summary>
		string SignInNextSubmitButtonColor { get; }
		string SignInNextSubmitButtonColorPress { get; }

		int RewardsCardFrontImageResource { get; }
		int RewardsCardBackImageResource { get; }

		int RewardsOnlyRewardsButtonPressed { get; set; }
		int RewardsOnlyRewardsButtonNormal { get; set; }

        int RewardsOnlyAccountButtonPressed { get; set; }
        int RewardsOnlyAccountButtonNormal { get; set; }

        int RewardsOnlyStoresButtonPressed { get; set; }
        int RewardsOnlyStoresButtonNormal { get; set; }

        bool IsFoodTruck { get; }

        int RewardsRoundButtonImage { get; }
        bool HasQRCode { get; }
    }
}
