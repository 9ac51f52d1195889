using System;
using System.Linq;
using System.Web;

using Autofac;
using Library;
using Newtonsoft.Json;
using Android.Net;
using Android.Widget;
using Android.App;
using Android.Util;
using Android.Content;
using Android.Runtime;
using Android.Webkit;
using Android.Views;
using Android.Views.Animations;
using Android.OS;
using Android.Media;



namespace Android.Interfaces
{
	/// <summary>
	/// Order Activity implements the IOrderActivity interface.
	/// The Order Activity houses the web view where the user can actually place an order and browse the menu.
	/// </summary>
	[Android.App.Activity(Label = "OrderActivity", Theme="@android:style/Theme.Black.NoTitleBar",ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait)]
	public class OrderActivity : Android.App.Activity
	{
		/// <summary>
		/// OrderWebViewClient is the webview client that houses the webview that the home service website loads with.
		/// It detects when a page loads and then executes javascript to set cookies on the webview.
		/// It is a child class of Android's WebClient.
		/// </summary>
		private class OrderWebViewClient : WebViewClient
		{
			OrderActivity parent;
			/// <summary>
			/// Set once per client, so the session is pushed to the page only on the first
			/// ordering-site page that finishes loading, not on later navigations.
			/// </summary>
			bool authenticationPassed;

			public OrderWebViewClient(OrderActivity parent)
			{
				this.parent = parent;
			}

			/// <summary>
			/// This method executes whent the host webpage is loaded.
			/// </summary>
			/// <param name="view">The webview.</param>
			/// <param name="url">The url of the webpage.</param>
			public override void OnPageFinished(WebView view, string url)
			{
				// The host check keeps the access token from being sent to pages on any other
				// site.
				if (!authenticationPassed && IsOrderingSite(url))
				{
					IAuthenticationService authService = AutofacApp.Container.Resolve<IAuthenticationService>();
					IAuthenticationSession session = authService.GetSession();
					if (session != null)
					{
						// Username and token are JSON-encoded to make valid quoted script
						// arguments; the expiration date is inserted as its string form inside
						// plain quotes.
						string setTokenMessage = "javascript:window.drarovik.setAuthCookie(" + JsonConvert.ToString(session.UserName ?? string.Empty) + "," + JsonConvert.ToString(session.AccessToken ?? string.Empty) + ",\"" + session.ExpirationDate + "\");";
						view.LoadUrl(setTokenMessage);
					}
					else
					{
						// With no session the page is told to clear any stored user data, so a
						// previous customer's sign-in is not reused.
						view.LoadUrl("javascript:drarovik.clearUserData();");
					}
					authenticationPassed = true;
				}
				base.OnPageFinished(view, url);
			}
			/// <summary>
			/// This method executes when the host webpage attempts to navigate anywhere..
			/// </summary>
			/// <param name="view">The webview.</param>
			/// <param name="url">The url that the website attempts to navigate to.</param>
			public override bool ShouldOverrideUrlLoading(WebView view, string url)
			{
				// Links with the stratus scheme are handled natively and never loaded; returning
				// true cancels them even if no action matches.
				if (url.StartsWith("stratus://"))
				{
					// check for any scheme prefixed urls, as these are our own...
					if (url.Contains("AuthenticateUser"))
					{
						// the website is calling for the authentication process to occur (user is sign in into the website)....
						parent.ShowAuthenticationScreen();
					}
					else if (url.Contains("SignUp"))
					{
						// the website is calling for the sign up process to occur (the user is signing up for the program)....
						parent.ShowSignUpScreen();
					}
					else if (url.Contains("CancelOrder"))
					{
						//close the screen because the user cancelled the order....
						parent.HideOrder();
					}
					else if (url.Contains("openlink"))
					{
						// open a specific external link....
						System.Uri myURI = new System.Uri(url);
						// Takes the URL-decoded "link" query value; a missing value gives null,
						// which is passed on to OpenUrl.
						string linkToOpenString = HttpUtility.ParseQueryString(myURI.Query).Get("link");
						parent.OpenUrl(linkToOpenString);
					}
					return true;
				}
				else
				{
					// returning false allows this page to be redirected to another page,
					// if the url does not contain the scheme....
					return false;
				}

			}
		}

		private const string OrderingSiteUrl = "https://ordering-site.example/web/";

		private WebView webView;
		private ISignInView signInView;
		private IRegisterView registerView;
		private RelativeLayout view;

		/// <summary>
		/// This method is known as the startup method, it occurs when this activity starts up.
		/// </summary>
		/// <param name="bundle">The android bundle data.</param>
		protected override void OnCreate(Android.OS.Bundle bundle)
		{
			base.OnCreate(bundle);

			// Either extra is enough; when both are present the location wins and the order is
			// ignored.
			MerchantLocation selectedLocation = null;
			Order selectedOrder = null;

			// check if the method is also supplied with a pre-selected merchant location by the main screen....
			if (Intent.HasExtra("selectedLocation"))
			{
				selectedLocation = JsonConvert.DeserializeObject<MerchantLocation>(Intent.GetStringExtra("selectedLocation"));
			}
			if (Intent.HasExtra("selectedOrder"))
			{
				selectedOrder = JsonConvert.DeserializeObject<Order>(Intent.GetStringExtra("selectedOrder"));
			}
			string url = string.Empty;
			if (selectedLocation != null)
			{
				// The fragment "#/" opens the site's start page for that store.
				url = OrderingSiteUrl + selectedLocation.Id.ToString() + "?platform=2" + "&applicationId=" + AutofacApp.AppConfiguration.CurrentApp.ApplicationId +"#/";
			}
			else
			{
				// This branch assumes a selectedOrder extra was sent; with neither extra,
				// selectedOrder is null here.
				url = OrderingSiteUrl + selectedOrder.MerchantLocation.Id.ToString() + "?platform=2" + "&applicationId=" + AutofacApp.AppConfiguration.CurrentApp.ApplicationId +"#/repeatOrder/"+selectedOrder.Id;
			}
			SetContentView(Resource.Layout.Order);

			view = FindViewById<RelativeLayout>(Resource.Id.orderView);

			// begin setting up the webview....
			CookieSyncManager.CreateInstance(this);
			// The cookie sync manager must be created before its Instance is used.
			CookieSyncManager.Instance.StartSync();
			CookieManager.Instance.SetAcceptCookie(true);


			webView = FindViewById<WebView>(Resource.Id.webView1);
			// JavaScript must be enabled because the session is handed over through javascript:
			// URLs calling window.drarovik.
			webView.Settings.JavaScriptEnabled = true;
			webView.Settings.DomStorageEnabled = true;
			webView.SetWebViewClient (new OrderWebViewClient(this));
			webView.LoadUrl (url);
		}

		/// <summary>
		/// Shows the authentication screen.
		/// Used to sign a user in into the webpage.
		/// Only show if the url scheme contains AuthenticateUser
		/// overlays the current view.
		/// </summary>
		private void ShowAuthenticationScreen()
		{
			signInView = AutofacApp.Container.Resolve<ISignInView> (new NamedParameter("parent",this));
			signInView.SignInComplete += delegate(IAuthenticationSession session) {
				view.RemoveView(signInView.View);
				// Checks the current page URL so credentials are only injected while the ordering
				// site is showing.
				if (session != null && IsOrderingSite(webView.Url))
				{
					string setTokenMessage = "javascript:window.drarovik.setAuthCookie(" + JsonConvert.ToString(session.UserName ?? string.Empty) + "," + JsonConvert.ToString(session.AccessToken ?? string.Empty) + ",\"" + session.ExpirationDate + "\");";
					webView.LoadUrl(setTokenMessage);
					// Run after the cookie is set so the page moves on with the user already
					// signed in.
					webView.LoadUrl("javascript:window.drarovik.goToNextState();");
				}
			};
			Android.Views.Animations.Animation animation = AnimationUtils.LoadAnimation (AutofacApp.AppContext, Resource.Animation.slideInFromRight);
			signInView.View.StartAnimation (animation);
			view.AddView (signInView.View);
			((RelativeLayout.LayoutParams)(signInView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentTop);
			((RelativeLayout.LayoutParams)(signInView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentLeft);
			((RelativeLayout.LayoutParams)(signInView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentRight);
			((RelativeLayout.LayoutParams)(signInView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentBottom);
		}
			
		/// <summary>
		/// Shows the sign up screen.
		/// Used either sign up a new user or to tie a user in the webview to an existing account.
		/// Only show if the url scheme contains SignUp
		/// overlays the current view.
		/// </summary>
		private void ShowSignUpScreen()
		{
			registerView = AutofacApp.Container.Resolve<IRegisterView> (new NamedParameter("parent",this));
			registerView.RegistrationComplete += delegate(IAuthenticationSession session) {
				view.RemoveView(registerView.View);
				if (session != null && IsOrderingSite(webView.Url))
				{
					string setTokenMessage = "javascript:window.drarovik.setAuthCookie(" + JsonConvert.ToString(session.UserName ?? string.Empty) + "," + JsonConvert.ToString(session.AccessToken ?? string.Empty) + ",\"" + session.ExpirationDate + "\");";
					webView.LoadUrl(setTokenMessage);
					webView.LoadUrl("javascript:window.drarovik.goToNextState();");
				}

			};
			view.AddView (registerView.View);
			((RelativeLayout.LayoutParams)(registerView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentTop);
			((RelativeLayout.LayoutParams)(registerView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentLeft);
			((RelativeLayout.LayoutParams)(registerView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentRight);
			((RelativeLayout.LayoutParams)(registerView.View.LayoutParameters)).AddRule(LayoutRules.AlignParentBottom);
		}

		/// <summary>
		/// Opens the url in the android browser.
		/// Used to direct external links (faq, terms and conditions, privacy).
		/// </summary>
		/// <param name="url">URL that's to be opened in the android browser.</param>
		public void OpenUrl(string url)
		{
			// Any scheme is passed to ACTION_VIEW; with no app to handle it, StartActivity throws.
			var uri = Android.Net.Uri.Parse(url);
			var intent = new Intent(Intent.ActionView, uri);
			this.StartActivity(intent);
		}

		/// <summary>
		/// Hides the order.
		/// Used to close this view when the user has hit cancel.
		/// </summary>
		private void HideOrder()
		{
			Finish ();
		}

		/// <summary>
		/// Tells whether the url belongs to the online ordering site.
		/// </summary>
		/// <param name="url">The url of the page.</param>
		private static bool IsOrderingSite(string url)
		{
			System.Uri uri;
			// Null, empty or relative URLs never count as the ordering site.
			if (string.IsNullOrEmpty(url) || !System.Uri.TryCreate(url, UriKind.Absolute, out uri))
			{
				return false;
			}
			System.Uri site = new System.Uri(OrderingSiteUrl);
			// Only scheme and host are compared, so any path or port on that host matches.
			return string.Equals(uri.Scheme, site.Scheme, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(uri.Host, site.Host, StringComparison.OrdinalIgnoreCase);
		}
	}
}
