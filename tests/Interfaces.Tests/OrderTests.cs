using System;
using System.Linq;
using Android.Host;
using Android.Interfaces;
using Android.Webkit;
using Android.Widget;
using Xunit;
using Id = Android.RALVINO.Resource.Id;

namespace InterfacesTests
{
	public class OrderTests : ScreenTest
	{
		/// <summary>
		/// Location picks the store, and state is the page route after the #. So Url(3) ends in
		/// "#/" and Url(3, "menu") ends in "#/menu". The tests compare web.Url with this string
		/// exactly.
		/// </summary>
		public static string Url(int location, string state = "") =>
			$"https://ordering-site.example/web/{location}?platform=2&applicationId=0b7e3f52-8d14-4c29-a6f3-5e9b1c7d2a02#/{state}";

		/// <summary>Chooses the first store and taps the order button.</summary>
		WebView OpenOrder()
		{
			Home();
			Tap(Id.storeNameButton);
			Phone.TapRow(Find<ListView>(Id.storeListView), 0);
			// Waits for the row tap to settle, since only Tap waits by itself.
			Idle();
			Tap(Id.orderRoundButton);
			Top<OrderActivity>();
			return Find<WebView>(Id.webView1);
		}

		static void Follow(WebView web, string url)
		{
			Phone.FollowLink(web, url);
			Idle();
		}

		[Fact]
		public void OrderPageIsClearedWhenSignedOutAndGetsTheSessionWhenSignedIn()
		{
			var web = OpenOrder();
			Assert.Equal(Url(3), web.Url);
			// Signed out, the page gets exactly one script, which clears the user data it holds.
			Assert.Equal("drarovik.clearUserData();", Assert.Single(web.Scripts));
			Follow(web, "stratus://CancelOrder");
			Top<Android.RALVINO.MainActivity>();
			// SignIn goes through the service rather than the form. Opening the order page again
			// then yields just one script, carrying the user name, token and expiry.
			var session = SignIn();
			Tap(Id.orderRoundButton);
			Assert.Equal($"window.drarovik.setAuthCookie(\"{Demo}\",\"{session.AccessToken}\",\"{session.ExpirationDate}\");",
				Assert.Single(Find<WebView>(Id.webView1).Scripts));
		}

		[Fact]
		public void OrderPageStratusLinksSignInSignUpAndOpenTheBrowser()
		{
			var web = OpenOrder();
			Follow(web, "stratus://AuthenticateUser");
			Type(Id.emailText, Demo);
			Type(Id.passwordText, Password);
			Tap(Id.signInButton);
			Assert.False(Shown(Id.emailText));
			Assert.Equal(Url(3), web.Url);
			// Only the start of the cookie script is checked, because the rest carries the
			// session's token. The last script moves the page on.
			Assert.StartsWith($"window.drarovik.setAuthCookie(\"{Demo}\",", web.Scripts[^2]);
			Assert.Equal("window.drarovik.goToNextState();", web.Scripts[^1]);

			Follow(web, "stratus://SignUp");
			Assert.True(Shown(Id.stepOneLayout));
			Tap(Id.stepOneCancelButton);
			Assert.False(Shown(Id.stepOneLayout));

			// The link parameter is URL-encoded. It is decoded and sent to the browser instead of
			// being loaded in the web view.
			Follow(web, "stratus://openlink?link=https%3A%2F%2Fdrarovik.com%2Ffaq%3Fq%3D1");
			Assert.Equal("https://drarovik.com/faq?q=1", Assert.Single(Phone.BrowserUrls));
			Follow(web, Url(3, "menu"));
			Assert.Equal(Url(3, "menu"), web.Url);
			Top<OrderActivity>();
		}

		[Fact]
		public void HistoryListsNewestFirstAndOrdersAgain()
		{
			Home();
			SignIn();
			Swipe(SwipeDirection.Right);
			Assert.Equal(new[]
			{
				new[] { "Takeaway Harbour", DeviceText(new DateTime(2025, 5, 10, 18, 45, 0), true), "$31.20", "2 x Breakfast Platter, 2 x Cappuccino" },
				new[] { "Takeaway Downtown", DeviceText(new DateTime(2025, 2, 20, 19, 30, 0), true), "$23.90", "1 x Chicken Bowl, 1 x Sub, 2 x Soda" },
			}, Rows(Id.historyListView, Id.locationNameText, Id.dateAndTimeText, Id.priceText, Id.orderDetailsText));
			Tap(Phone.Invoke(() => Find<ListView>(Id.historyListView).GetChildAt(0).FindViewById<Button>(Id.orderButton)));
			Top<OrderActivity>();
			Assert.Equal(Url(4, "repeatOrder/5005"), Find<WebView>(Id.webView1).Url);

			// A row view recycled for the second order opens that order alone.
			Phone.Back();
			Idle();
			Tap(Phone.Invoke(() =>
			{
				var list = Find<ListView>(Id.historyListView);
				// Row 0's view is passed to GetView as the view to reuse for row 1. The expected
				// address shows that the button then points to order 5004 at location 3.
				return list.Adapter.GetView(1, list.Adapter.GetView(0, null, list), list).FindViewById<Button>(Id.orderButton);
			}));
			Assert.Equal(Url(3, "repeatOrder/5004"), Find<WebView>(Id.webView1).Url);
			Phone.Back();
			Idle();
			Top<Android.RALVINO.MainActivity>();
		}
	}
}
