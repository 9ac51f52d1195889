/*
 * Checks the rewards panel reached by swiping left after sign-in. It covers creating a virtual
 * card, adding a card by number and PIN, and flipping the card to its QR code. It also covers a
 * demo rewards view swapped in through Rebrand. Tests that change user data run their own back end
 * and confirm the change by reading the user back with Me. BlurTests checks StackBlur on a small
 * bitmap with a hard black-to-white edge.
 */
using System;
using System.Linq;
using Android.Graphics;
using Android.Host;
using Android.Interfaces;
using Android.Widget;
using Autofac;
using DK.Ostebaronen.Droid.ViewPagerIndicator;
using Library;
using Xunit;
using Id = Android.RALVINO.Resource.Id;

namespace InterfacesTests
{
	public class RewardsTests : ScreenTest
	{
		/// <summary>Signs in and swipes left to the rewards.</summary>
		void OpenRewards(string email = Demo, string password = Password)
		{
			SignIn(email, password);
			Swipe(SwipeDirection.Left);
		}

		/// <summary>Signs up a user with no card, signs in and swipes left to the rewards.</summary>
		void OpenRewardsAsNewUser()
		{
			// Registers a user who has no loyalty card. It uses the running app's application id,
			// so the new user belongs to this app.
			Service<IUserService>().Register(new SignUpRequest { EmailAddress = "cara@takeaway.example", Password = "Secret12", FirstName = "Cara", LastName = "Card", BirthDate = new DateTime(1980, 1, 1), ApplicationId = AutofacApp.AppConfiguration.CurrentApp.ApplicationId });
			OpenRewards("cara@takeaway.example", "Secret12");
		}

		[Fact]
		public void CreatingAVirtualCardShowsItWithItsPageIndicator()
		{
			Home(ownBackend: true);
			OpenRewardsAsNewUser();
			Assert.Equal("Create a Virtual Card", Text(Id.addVirtualCardText));
			Assert.False(Shown(Id.rewardCardsScrollView));
			Tap(Id.addVirtualCardButton);
			Assert.False(Shown(Id.addVirtualCardButton));
			Assert.Equal("6000000000002101", Text(Id.loyaltyAccountNumberText));
			Assert.Equal(1, Find<CirclePageIndicator>(Id.titles).PageCount);
			Assert.Equal("6000000000002101", Me().LoyaltyAccounts.Single().AccountNumber);
		}

		[Fact]
		public void AddingACardNeedsBothFieldsAndTheRightPin()
		{
			Home(ownBackend: true);
			OpenRewards();
			Tap(Id.addCardButton);
			Type(Id.cardNumberText, "6000000000002001");
			Tap(Id.addButton);
			// With only the card number filled in, the message names both fields as required.
			Assert.Equal("Card Number and Pin are required.", TopDialog.Message);
			Press("OK");
			Type(Id.pinText, "0000");
			Tap(Id.addButton);
			Assert.Equal("The card number or PIN is not valid.", TopDialog.Message);
			Press("OK");
			Type(Id.pinText, "2468");
			Tap(Id.addButton);
			Assert.False(Shown(Id.cardNumberText));
			Assert.Equal(2, Find<CirclePageIndicator>(Id.titles).PageCount);
			// The demo user already had one card, and the added card comes after it.
			Assert.Equal(new[] { "6000000000002100", "6000000000002001" }, Me().LoyaltyAccounts.Select(a => a.AccountNumber));
		}

		[Fact]
		public void TappingTheCardTurnsItToItsQrCodeAndBack()
		{
			Home();
			OpenRewards();
			// ImageInfo tells what a view shows. The background is a bitmap, and the card shows a
			// drawable until it is tapped.
			Assert.StartsWith("bitmap", Find<ImageView>(Id.background).ImageInfo);
			Assert.Equal("Balance: $12.50", Text(Id.balanceText));
			var card = Find<ImageView>(Id.cardImage);
			Assert.Equal("drawable/default_card_front", card.ImageInfo);
			Tap(card);
			Assert.Equal(";6000000000002100=201?", ReadQr(card.ImageBitmap));
			Tap(card);
			Assert.Equal("drawable/default_card_front", card.ImageInfo);
		}

		static string ReadQr(Bitmap b)
		{
			var pixels = new int[b.Width * b.Height];
			b.GetPixels(pixels, 0, b.Width, 0, 0, b.Width, b.Height);
			// Each pixel is packed ARGB. The gray value is the mean of red (bits 16–23), green
			// (8–15) and blue (0–7), and alpha is ignored. White gives (255+255+255)/3 = 255 and
			// black gives 0.
			var gray = pixels.Select(p => (byte)(((p >> 16 & 255) + (p >> 8 & 255) + (p & 255)) / 3)).ToArray();
			// Yields null when ZXing finds no code.
			return new ZXing.BarcodeReaderGeneric().Decode(new ZXing.RGBLuminanceSource(gray, b.Width, b.Height, ZXing.RGBLuminanceSource.BitmapFormat.Gray8))?.Text;
		}

		[Fact]
		public void DemoRewardsCreateACardAndLoad25OntoIt()
		{
			Start(ownBackend: true);
			// Start is used instead of Home because the tutorial has to be tapped after Rebrand
			// replaces the main screen with one whose rewards view is DemoRewardsView.
			Rebrand(b => b.RegisterType<DemoRewardsView>().As<IRewardsView>());
			Tap(Id.tutorialOverlayImage);
			OpenRewardsAsNewUser();
			Tap(Id.addVirtualCardButton);
			Assert.Equal(1, Find<CirclePageIndicator>(Id.titles).PageCount);
			Assert.Equal("Balance: $0.00", Text(Id.balanceText));
			Tap(Id.loadButton);
			Assert.Equal("Balance: $25.00", Text(Id.balanceText));
			Assert.Equal(25m, Me().LoyaltyAccounts.Single().UsdBalance);
		}

		[Fact]
		public void DemoRewardsShowTheErrorWhenTheBackEndIsDown()
		{
			Start(ownBackend: true);
			Rebrand(b => b.RegisterType<DemoRewardsView>().As<IRewardsView>());
			Tap(Id.tutorialOverlayImage);
			SignIn();
			// Stops this test's back end after sign-in, so every later request is refused.
			BackEndDown();
			Swipe(SwipeDirection.Left);
			Tap(Id.addVirtualCardButton);
			// The user's fetch (made twice as the panel opens) and the new card each failed.
			Assert.Equal(3, Phone.Toasts.Count(t => t.StartsWith("Connection refused")));
		}
	}

	/// <summary>The blurred background the panels show (AutofacApp.PreloadImage).</summary>
	public class BlurTests
	{
		[Fact]
		public void BlurSoftensASharpTwoColourEdge()
		{
			// A 10×6 image in which columns 0–4 are black and columns 5–9 are white.
			var sharp = Enumerable.Range(0, 10 * 6).Select(i => (int)(i % 10 < 5 ? Color.Black : Color.White)).ToArray();
			var blurred = StackBlur.GetBlurredBitmap(Bitmap.CreateBitmap(sharp, 10, 6, Bitmap.Config.Argb8888), 2);
			var pixels = new int[10 * 6];
			blurred.GetPixels(pixels, 0, 10, 0, 0, 10, 6);
			// The red channel of the first row. At radius 2 the far-left pixel stays black, while
			// columns 4 and 5 become grays that rise from left to right.
			var red = pixels.Take(10).Select(p => p >> 16 & 255).ToArray();
			Assert.Equal(0, red[0]);
			Assert.InRange(red[4], 1, 254);
			Assert.InRange(red[5], red[4] + 1, 254);

			// A strip no taller than the radius repeats its bottom row below it.
			var strip = StackBlur.GetBlurredBitmap(Bitmap.CreateBitmap(sharp.Take(10 * 2).ToArray(), 10, 2, Bitmap.Config.Argb8888), 2);
			var stripPixels = new int[10 * 2];
			strip.GetPixels(stripPixels, 0, 10, 0, 0, 10, 2);
			// The strip is the top two rows of the same image, so its blur must equal the first
			// two rows of the taller result.
			Assert.Equal(pixels.Take(10 * 2), stripPixels);
		}
	}
}
