using System;
using System.Linq;
using Android.Host;
using Android.Interfaces;
using Android.Locations;
using Android.Webkit;
using Android.Widget;
using Autofac;
using Xunit;
using Id = Android.RALVINO.Resource.Id;

namespace InterfacesTests
{
	public class MainScreenTests : ScreenTest
	{
		[Fact]
		public void TutorialShowsOnTheFirstRunOnly()
		{
			Start();
			Assert.True(Shown(Id.tutorialOverlayImage));
			// While the overlay is up, a left swipe does not open the panel that holds infoButton.
			Swipe(SwipeDirection.Left);
			Assert.False(Shown(Id.infoButton));
			Tap(Id.tutorialOverlayImage);
			Assert.False(Shown(Id.tutorialOverlayImage));
			// The overlay staying hidden after NextStart shows that its dismissal was kept across
			// starts; the second swipe then opens the panel.
			NextStart();
			Assert.False(Shown(Id.tutorialOverlayImage));
			Swipe(SwipeDirection.Left);
			Assert.True(Shown(Id.infoButton));
		}

		[Fact]
		public void ChosenStoreIsSavedAndRestoredByTheNextStart()
		{
			Home();
			// No order button is shown until a store has been chosen.
			Assert.False(Shown(Id.orderRoundButton));
			Tap(Id.storeNameButton);
			Assert.Equal(new[] { "Takeaway Downtown", "Takeaway Harbour" }, Rows(Id.storeListView, Id.locationName).Select(r => r[0]));
			Phone.TapRow(Find<ListView>(Id.storeListView), 1);
			Idle();
			Assert.False(Shown(Id.storeListView));
			Assert.Equal("Takeaway Harbour", Text(Id.storeNameButton));
			NextStart();
			Assert.Equal("Takeaway Harbour", Text(Id.storeNameButton));
			Tap(Id.orderRoundButton);
			Top<OrderActivity>();
			// The restored choice must carry through to ordering: the order activity's web view
			// opens OrderTests.Url(4).
			Assert.Equal(OrderTests.Url(4), Find<WebView>(Id.webView1).Url);
		}

		[Fact]
		public void StoresAreSortedByDistanceWithTheirMiles()
		{
			Home();
			// The location is set before the list is opened, so distances are measured from this
			// point. Harbour, at 0.3 mi, then sorts ahead of Downtown at 0.9 mi, the reverse of
			// the unsorted order checked in the test above.
			PlayServices.DeviceLocation = new Location("fused") { Latitude = 40.7000, Longitude = -73.9977 };
			Swipe(SwipeDirection.Up);
			Assert.Equal("Choose a Store", Text(Id.storesTitleLabel));
			Assert.Equal(new[] { new[] { "Takeaway Harbour", "0.3 mi" }, new[] { "Takeaway Downtown", "0.9 mi" } },
				Rows(Id.storeListView, Id.locationName, Id.locationDistance));
			Swipe(SwipeDirection.Down);
			Assert.False(Shown(Id.storeListView));
		}

		[Fact]
		public void MapShowsEachStoreOnceAndASecondTapOnAMarkerChoosesIt()
		{
			Home();
			Tap(Id.storeNameButton);
			// The map is opened, left through nearestButton and opened again. Assert.Single below
			// checks that reopening it did not add a second map to storeMapView.
			Tap(Id.mapButton);
			Tap(Id.nearestButton);
			Tap(Id.mapButton);
			var container = Find<RelativeLayout>(Id.storeMapView);
			var maps = Phone.Invoke(() => Enumerable.Range(0, container.ChildCount).Select(i => PlayServices.MapOf(container.GetChildAt(i))).ToArray());
			var markers = PlayServices.Markers(Assert.Single(maps));
			Assert.Equal(new[] { "Takeaway Downtown", "Takeaway Harbour" }, markers.Select(m => m.Title));
			// The first click on a marker returns false and leaves the store unchanged. Only the
			// second returns true, closes the map and makes Harbour the chosen store.
			Assert.False(Phone.Invoke(() => PlayServices.ClickMarker(markers[1])));
			Assert.True(Phone.Invoke(() => PlayServices.ClickMarker(markers[1])));
			Idle();
			Assert.False(Shown(Id.storeMapView));
			Assert.Equal("Takeaway Harbour", Text(Id.storeNameButton));
		}

		[Fact]
		public void EachPanelShowsTheErrorWhenTheBackEndIsDown()
		{
			// This test takes its back end down, so it needs one of its own. Signing in and
			// opening the account first lets the panels load their data before the outage.
			Home(ownBackend: true);
			SignIn();
			Swipe(SwipeDirection.Down);
			BackEndDown();
			Phone.TapRow(Find<ListView>(Id.paymentMethodsListView), 1);
			Idle();
			Press("Delete");
			Tap(Id.homeButton);
			Swipe(SwipeDirection.Down);
			Tap(Id.homeButton);
			Swipe(SwipeDirection.Right);
			// The history list reports the failure as the text of its first row.
			Assert.Equal("Could not load orders, please try again.", Phone.Invoke(() => ((TextView)Find<ListView>(Id.historyListView).GetChildAt(0)).Text));
			Swipe(SwipeDirection.Left);
			Tap(Id.storeNameButton);
			Assert.Empty(Rows(Id.storeListView));
			Tap(Id.backArrowImageButton);
			Swipe(SwipeDirection.Left);
			Tap(Id.addVirtualCardButton);
			// The removal, the account's refresh, the stores and the new card each failed.
			Assert.Equal(4, Phone.Toasts.Count(t => t.StartsWith("Connection refused")));
		}

		[Fact]
		public void FoodTruckModeListsTodaysTrucksAndATapOpensOrdering()
		{
			Start();
			// Rebrand with freshConfiguration: true replaces the IAppConfiguration registration
			// with FoodTruckConfiguration before the tutorial is dismissed.
			Rebrand(b => b.RegisterType<FoodTruckConfiguration>().As<IAppConfiguration>().SingleInstance(), freshConfiguration: true);
			Tap(Id.tutorialOverlayImage);
			Tap(Id.storeNameButton);
			Assert.Equal("Trucks Servicing Now", Text(Id.storesTitleLabel));
			// Downtown serves every day, Harbour from Friday to Sunday (stubs/Backend/data.json).
			var harbourToday = DateTime.Now.DayOfWeek is DayOfWeek.Friday or DayOfWeek.Saturday or DayOfWeek.Sunday;
			Assert.Equal(harbourToday ? new[] { "Takeaway Downtown", "Takeaway Harbour" } : new[] { "Takeaway Downtown" },
				Rows(Id.storeListView, Id.locationName).Select(r => r[0]));
			// Row 0 is Downtown on every day, so tapping it does not depend on today's date.
			Phone.TapRow(Find<ListView>(Id.storeListView), 0);
			Idle();
			Top<OrderActivity>();
			Assert.Equal(OrderTests.Url(3), Find<WebView>(Id.webView1).Url);
		}

		[Fact]
		public void OnlyASwipeLongerThan120PxAndFasterThan200PxPerSecondOpensAPanel()
		{
			Home();
			// Going by the test's name, the first swipe fails at exactly 120 px and the second
			// fails despite its 400 px. Only the third, at 130 px, opens the panel.
			Swipe(SwipeDirection.Left, 120, 50);
			Assert.False(Shown(Id.infoButton));
			Swipe(SwipeDirection.Left, 400, 4000);
			Assert.False(Shown(Id.infoButton));
			Swipe(SwipeDirection.Left, 130, 100);
			Assert.True(Shown(Id.infoButton));
		}

		[Fact]
		public void RewardsButtonScreenOpensTheRewardsByItsButton()
		{
			Start();
			// This swaps in MainScreenRewardsButtonView as the main-screen view before the
			// tutorial is dismissed.
			Rebrand(b => b.RegisterType<MainScreenRewardsButtonView>().As<IMainScreenView>());
			Tap(Id.tutorialOverlayImage);
			Tap(Id.rewardsButton);
			// infoButton showing "How It Works" shows that the rewards panel opened.
			Assert.Equal("How It Works", Text(Id.infoButton));
			Tap(Id.homeButton);
			Assert.False(Shown(Id.infoButton));
			Assert.True(Shown(Id.rewardsButton));
		}

		[Fact]
		public void RewardsOnlyScreenOpensItsThreePanels()
		{
			Start();
			// MainScreenRewardsOnlyView opens each panel from one of its three image buttons
			// instead of by swipes.
			Rebrand(b => b.RegisterType<MainScreenRewardsOnlyView>().As<IMainScreenView>());
			SignIn();
			Tap(Id.rewardsImageButton);
			Assert.Equal("6000000000002100", Text(Id.loyaltyAccountNumberText));
			Tap(Id.infoButton);
			Assert.Equal("https://drarovik.com/web/Home/HowRewardsWork", Assert.Single(Phone.BrowserUrls));
			Tap(Id.homeButton);
			Tap(Id.accountImageButton);
			Assert.Equal("Dana", Text(Id.firstNameTextView));
			// In this view the account panel shows no payment methods.
			Assert.False(Shown(Id.paymentMethodsListView));
			Tap(Id.homeButton);
			Tap(Id.storesImageButton);
			Assert.Equal(2, Rows(Id.storeListView, Id.locationName).Length);
		}
	}

	/// <summary>The library's default configuration in food-truck mode, registered as a food-truck brand would.</summary>
	public class FoodTruckConfiguration : IAppConfiguration
	{
		/// <summary>
		/// Every member except IsFoodTruck reads from this default AppConfiguration, and the
		/// setters write through to it. The food-truck brand therefore keeps all the default
		/// images, colors and identifiers.
		/// </summary>
		readonly AppConfiguration c = new AppConfiguration();
		public bool IsFoodTruck => true;
		public string AppIdentifier => c.AppIdentifier;
		public string InsightsKey => c.InsightsKey;
		public Library.MobileApplicationProfile CurrentApp { get => c.CurrentApp; set => c.CurrentApp = value; }
		public Android.Graphics.Bitmap BlurredBackgroundImage { get => c.BlurredBackgroundImage; set => c.BlurredBackgroundImage = value; }
		public int BackgroundImageResource => c.BackgroundImageResource;
		public int LogoImageResource => c.LogoImageResource;
		public int LogoBackgroundImageResource => c.LogoBackgroundImageResource;
		public int LogoBgBottomImageResource => c.LogoBgBottomImageResource;
		public int OrderButtonImageResource => c.OrderButtonImageResource;
		public Android.Graphics.Color StoreNameButtonTextColor => c.StoreNameButtonTextColor;
		public float StoreNameButtonTextSize => c.StoreNameButtonTextSize;
		public int TutorialOverlayImageResource => c.TutorialOverlayImageResource;
		public string SignInNextSubmitButtonColor => c.SignInNextSubmitButtonColor;
		public string SignInNextSubmitButtonColorPress => c.SignInNextSubmitButtonColorPress;
		public int RewardsCardFrontImageResource => c.RewardsCardFrontImageResource;
		public int RewardsCardBackImageResource => c.RewardsCardBackImageResource;
		public int RewardsOnlyRewardsButtonPressed { get => c.RewardsOnlyRewardsButtonPressed; set => c.RewardsOnlyRewardsButtonPressed = value; }
		public int RewardsOnlyRewardsButtonNormal { get => c.RewardsOnlyRewardsButtonNormal; set => c.RewardsOnlyRewardsButtonNormal = value; }
		public int RewardsOnlyAccountButtonPressed { get => c.RewardsOnlyAccountButtonPressed; set => c.RewardsOnlyAccountButtonPressed = value; }
		public int RewardsOnlyAccountButtonNormal { get => c.RewardsOnlyAccountButtonNormal; set => c.RewardsOnlyAccountButtonNormal = value; }
		public int RewardsOnlyStoresButtonPressed { get => c.RewardsOnlyStoresButtonPressed; set => c.RewardsOnlyStoresButtonPressed = value; }
		public int RewardsOnlyStoresButtonNormal { get => c.RewardsOnlyStoresButtonNormal; set => c.RewardsOnlyStoresButtonNormal = value; }
		public int RewardsRoundButtonImage => c.RewardsRoundButtonImage;
		public bool HasQRCode => c.HasQRCode;
	}
}
