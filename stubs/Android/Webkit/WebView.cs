// Stand-in for Mono.Android's Android.Webkit.WebView, WebSettings, WebViewClient, CookieManager and CookieSyncManager. No page is rendered: LoadUrl of a page
// sets Url and posts the client's OnPageFinished; "javascript:..." is recorded in Scripts; FollowLink (host side) asks
// ShouldOverrideUrlLoading and loads the link unless it returns true.
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Webkit
{
	public class WebView : ViewGroup
	{
		WebViewClient client = new WebViewClient();
		public WebView(Context context) : base(context) { }
		public WebSettings Settings { get; } = new WebSettings();
		public string Url { get; private set; }
		/// <summary>Host-readable: the scripts run in the page (the text after "javascript:"), oldest first.</summary>
		public List<string> Scripts { get; } = new List<string>();
		public void SetWebViewClient(WebViewClient c) => client = c ?? new WebViewClient();
		public void LoadUrl(string url)
		{
			if (url.StartsWith("javascript:")) { Scripts.Add(url.Substring("javascript:".Length)); return; }
			Url = url;
			var c = client;
			Android.Host.UiThread.Post(() => c.OnPageFinished(this, url));
		}
		/// <summary>Host-side: the page follows a link to <paramref name="url"/>; true when it was loaded.</summary>
		public bool FollowLink(string url)
		{
			if (client.ShouldOverrideUrlLoading(this, url)) return false;
			LoadUrl(url);
			return true;
		}
	}

	public class WebSettings : Java.Lang.Object
	{
		public bool JavaScriptEnabled { get; set; }
		public bool DomStorageEnabled { get; set; }
	}

	public class WebViewClient : Java.Lang.Object
	{
		public virtual void OnPageFinished(WebView view, string url) { }
		public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
	}

	public class CookieManager : Java.Lang.Object
	{
		public static CookieManager Instance { get; } = new CookieManager();
		public void SetAcceptCookie(bool accept) { }
	}

	public class CookieSyncManager : Java.Lang.Object
	{
		public static CookieSyncManager Instance { get; private set; }
		public static CookieSyncManager CreateInstance(Context context) => Instance ?? (Instance = new CookieSyncManager());
		public void StartSync() { }
	}
}
