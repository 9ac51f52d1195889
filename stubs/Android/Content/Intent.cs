// Stand-in for Mono.Android's Android.Content.Intent, BroadcastReceiver (+ its attributes), ActivityNotFoundException, DialogClickEventArgs
// and Android.App.PendingIntent: an intent names an activity type or an action, with data and extras.
using System;
using System.Collections.Generic;
using Android.App;

namespace Android.Content
{
	public class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		readonly Dictionary<string, object> extras = new Dictionary<string, object>();
		public Intent() { }
		public Intent(string action) { Action = action; }
		public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public Intent(Context packageContext, Type type) { ActivityType = type; }
		public string Action { get; }
		public Android.Net.Uri Data { get; }
		/// <summary>Host-readable: the activity type this intent names, if any.</summary>
		public Type ActivityType { get; }
		/// <summary>
		/// The package name is ignored here; Android limits the intent to that package.
		/// </summary>
		public Intent SetPackage(string packageName) => this;
		public Intent PutExtra(string name, string value) { extras[name] = value; return this; }
		public Intent PutExtra(string name, Java.Lang.Object value) { extras[name] = value; return this; }
		public bool HasExtra(string name) => extras.ContainsKey(name);
		public string GetStringExtra(string name) => extras.TryGetValue(name, out var v) ? v as string : null;
		public override string ToString() => "Intent { " + (Action != null ? "act=" + Action + " " : "") + (Data != null ? "dat=" + Data + " " : "") + (ActivityType != null ? "cmp=" + ActivityType.FullName + " " : "") + "}";
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive(Context context, Intent intent);
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute(string[] actions) { Actions = actions; }
		public string[] Actions { get; }
	}

	public class ActivityNotFoundException : Java.Lang.RuntimeException { public ActivityNotFoundException(string message) : base(message) { } }

	public class DialogClickEventArgs : EventArgs
	{
		/// <summary>
		/// The button id is dropped here, so there is no Which, unlike Android.
		/// </summary>
		public DialogClickEventArgs(int which) { }
	}
}

namespace Android.App
{
	[Flags] public enum PendingIntentFlags { }
	public sealed class PendingIntent : Java.Lang.Object
	{
		PendingIntent(Android.Content.Intent intent) { Intent = intent; }
		internal Android.Content.Intent Intent { get; }
		/// <summary>
		/// The request code and flags are ignored and each call makes a new PendingIntent, where
		/// Android may return a matching existing one.
		/// </summary>
		public static PendingIntent GetBroadcast(Android.Content.Context context, int requestCode, Android.Content.Intent intent, PendingIntentFlags flags) => new PendingIntent(intent);
	}
}
