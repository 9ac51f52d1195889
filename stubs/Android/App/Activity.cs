// Stand-in for Mono.Android's Android.App.Activity and ActivityAttribute: content view, intent, fragment manager; the activity stack
// is kept by Android.Host.Phone.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public class Activity : ContextWrapper
	{
		FragmentManager fragmentManager;
		bool finishing;
		public Intent Intent { get; internal set; }
		public FragmentManager FragmentManager => fragmentManager ?? (fragmentManager = new FragmentManager(this));
		/// <summary>Host-readable: the root of the content view (a FrameLayout holding what SetContentView set).</summary>
		public ViewGroup ContentRoot { get; }
		public Activity() { ContentRoot = new FrameLayout(this); }

		/// <summary>
		/// OnCreate is only reached through Create, which always passes null, so no saved state
		/// ever arrives, unlike Android after an activity is recreated.
		/// </summary>
		protected virtual void OnCreate(Bundle savedInstanceState) { }
		internal void Create() => OnCreate(null);
		public virtual void OnBackPressed() => Finish();
		public virtual void SetContentView(int layoutResID) => SetContentView(LayoutInflater.From(this).Inflate(layoutResID, null));
		public virtual void SetContentView(View view) { ContentRoot.RemoveAllViews(); if (view != null) ContentRoot.AddView(view); }
		public View FindViewById(int id) => ContentRoot.FindViewById(id);
		public T FindViewById<T>(int id) where T : View => ContentRoot.FindViewById<T>(id);
		public void RunOnUiThread(Action action) => Android.Host.UiThread.Post(action);
		public virtual void Finish() { if (finishing) return; finishing = true; Android.Host.Phone.Finish(this); }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation { Portrait = 1 }
}
