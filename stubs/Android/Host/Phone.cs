// Part of the Android stand-in's host side (not a real Android API): the phone that runs one app, used by stubs/Device and the app tests.
//
// Host API (namespace Android.Host):
//   Phone.Start(Assembly app, string dataFolder)  sets the app (resources, manifest), the data folder and the en-US locale, starts the
//                                                 UI thread and creates the launcher activity ([Activity(MainLauncher = true)]) on it.
//   Phone.WaitForIdle(int timeoutMs = 30000)      true once the UI thread has run nothing, no HttpClient request is in flight and the
//                                                 process has been near-idle (under 30% of a core) for Phone.QuietMs (150 ms); false on timeout.
//   Phone.Invoke(Action) / Phone.Invoke<T>(Func<T>)  runs on the UI thread and waits (exceptions are rethrown).
//   Phone.TopActivity, Phone.Screen (the top activity's content root), Phone.Closed (the last activity finished).
//   Phone.Dialogs (showing dialogs, topmost last: Title, Message, ContentView, Buttons, Press(text), Cancelable), Phone.Toasts,
//   Phone.BrowserUrls (URLs opened "in the browser" with ActionView), Phone.Errors (exceptions the UI thread met; the run goes on).
//   Input, each run on the UI thread: Tap(View) (or its nearest clickable ancestor), TapRow(ListView, int position), Type(EditText, string), Focus(View),
//   Swipe(SwipeDirection, float distancePx = 400, int durationMs = 100, View over = null) (to the topmost visible view with a Touch
//   handler; across a given view: to it, else its nearest ancestor that takes the touch),
//   PickDate(DateTime) (the top DatePickerDialog), Press(string buttonText) (the top dialog), FollowLink(WebView, string url), Back().
//   AppResources: NameOf(id), KindOf(id), IdOf(kind, name), PathOf(id), PackageName, VersionName, FilesFolder().
using System;
using System.Collections.Generic;
using Stopwatch = System.Diagnostics.Stopwatch;
using Process = System.Diagnostics.Process;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Android.Host
{
	public enum SwipeDirection { Left, Right, Up, Down }

	public static class Phone
	{
		static readonly object sync = new object();
		static readonly List<Activity> activities = new List<Activity>();
		static readonly List<Dialog> dialogs = new List<Dialog>();
		static readonly List<string> toasts = new List<string>(), urls = new List<string>();
		static readonly List<Exception> errors = new List<Exception>();
		public static int QuietMs = 150;

		public static void Start(Assembly app, string dataFolder)
		{
			var culture = CultureInfo.GetCultureInfo("en-US");
			CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = culture;
			CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = culture;
			Invoke(() =>
			{
				lock (sync) { activities.Clear(); dialogs.Clear(); toasts.Clear(); urls.Clear(); errors.Clear(); Closed = false; }
				AppResources.DataFolder = dataFolder;
				AppResources.App = app;
				var launcher = app.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
					?? throw new InvalidOperationException("No [Activity(MainLauncher = true)] in " + app.GetName().Name);
				Launch(launcher, null);
			});
		}

		public static bool WaitForIdle(int timeoutMs = 30000)
		{
			var ui = UiThread.Context;
			var until = Stopwatch.GetTimestamp() + timeoutMs * Stopwatch.Frequency / 1000;
			var proc = Process.GetCurrentProcess();
			int good = 0, window = Math.Max(10, QuietMs / 2);
			while (Stopwatch.GetTimestamp() < until)
			{
				proc.Refresh();
				var cpu = proc.TotalProcessorTime;
				Thread.Sleep(window);
				proc.Refresh();
				var used = (proc.TotalProcessorTime - cpu).TotalMilliseconds;
				var quietFor = (Stopwatch.GetTimestamp() - Interlocked.Read(ref ui.LastWork)) * 1000.0 / Stopwatch.Frequency;
				bool quiet = !ui.Busy && Volatile.Read(ref HttpWatch.InFlight) <= 0 && ThreadPool.PendingWorkItemCount == 0 && quietFor >= window && used < window * 0.3;
				good = quiet ? good + 1 : 0;
				if (good >= 2 && quietFor >= QuietMs) return true;
			}
			return false;
		}

		public static void Invoke(Action action) => UiThread.Context.Send(_ => action(), null);
		public static T Invoke<T>(Func<T> f) { T r = default; Invoke(() => { r = f(); }); return r; }

		public static Activity TopActivity { get { lock (sync) return activities.LastOrDefault(); } }
		public static ViewGroup Screen => TopActivity?.ContentRoot;
		public static bool Closed { get; private set; }
		public static IReadOnlyList<Dialog> Dialogs { get { lock (sync) return dialogs.ToArray(); } }
		public static IReadOnlyList<string> Toasts { get { lock (sync) return toasts.ToArray(); } }
		public static IReadOnlyList<string> BrowserUrls { get { lock (sync) return urls.ToArray(); } }
		public static IReadOnlyList<Exception> Errors { get { lock (sync) return errors.ToArray(); } }

		/// <summary>Taps a view: as on a device, the tap goes to the view or, when it is not clickable, its nearest clickable ancestor; false when none.</summary>
		public static bool Tap(View view) => Invoke(() =>
		{
			for (var v = view; v != null; v = v.Parent as View)
				if (v.Clickable || v.HasClickHandler) return v.Enabled && v.PerformClick();
			return false;
		});
		public static void TapRow(ListView list, int position) => Invoke(() => list.TapRow(position));
		public static void Type(EditText edit, string text) => Invoke(() => { edit.RequestFocus(); edit.Text = text; });
		public static void Focus(View view) => Invoke(() => view.RequestFocus());
		public static void Press(string buttonText) => Invoke(() => (Dialogs.LastOrDefault() ?? throw new InvalidOperationException("No dialog is open")).Press(buttonText));
		public static void PickDate(DateTime date) => Invoke(() => (Dialogs.OfType<DatePickerDialog>().LastOrDefault() ?? throw new InvalidOperationException("No date picker is open")).Choose(date));
		public static void FollowLink(WebView web, string url) => Invoke(() => web.FollowLink(url));
		public static void Back() => Invoke(() =>
		{
			var d = Dialogs.LastOrDefault();
			if (d != null) { if (d.Cancelable) d.Cancel(); return; }
			TopActivity?.OnBackPressed();
		});

		/// <summary>Sends a Down, a few Moves and an Up from the screen's middle to the topmost visible view with a Touch handler (in the top dialog while one is open),
		/// or across <paramref name="over"/> to it or its nearest ancestor that takes the Down; false when none takes it.</summary>
		public static bool Swipe(SwipeDirection direction, float distancePx = 400, int durationMs = 100, View over = null) => Invoke(() =>
		{
			var dialog = Dialogs.LastOrDefault();
			View root = dialog != null ? dialog.Root : Screen;
			float dx = direction == SwipeDirection.Left ? -1 : direction == SwipeDirection.Right ? 1 : 0;
			float dy = direction == SwipeDirection.Up ? -1 : direction == SwipeDirection.Down ? 1 : 0;
			float x0 = 540 - dx * distancePx / 2, y0 = 960 - dy * distancePx / 2;
			long t0 = Environment.TickCount64;
			const int steps = 5;
			MotionEvent At(MotionEventActions a, int i) => new MotionEvent(a, x0 + dx * distancePx * i / steps, y0 + dy * distancePx * i / steps, t0 + (long)durationMs * i / steps);
			var target = (over != null ? Ancestors(over) : TouchCandidates(root)).FirstOrDefault(v => v.DispatchTouchEvent(At(MotionEventActions.Down, 0)));
			if (target == null) return false;
			for (int i = 1; i < steps; i++) target.DispatchTouchEvent(At(MotionEventActions.Move, i));
			target.DispatchTouchEvent(At(MotionEventActions.Up, steps));
			return true;
		});

		static IEnumerable<View> TouchCandidates(View v)
		{
			if (v == null || v.Visibility != ViewStates.Visible) yield break;
			if (v is ViewGroup g)
				for (int i = g.ChildCount - 1; i >= 0; i--)
					foreach (var c in TouchCandidates(g.GetChildAt(i))) yield return c;
			if (v.HasTouchHandler) yield return v;
		}

		static IEnumerable<View> Ancestors(View v)
		{
			for (; v != null; v = v.Parent as View) yield return v;
		}

		// ---- called by the stand-in ----
		internal static void Crashed(Exception e) { lock (sync) errors.Add(e); Console.Error.WriteLine("[UI thread] " + e); }
		internal static void Toast(string text) { lock (sync) toasts.Add(text); }
		internal static void Shown(Dialog d) { lock (sync) if (!dialogs.Contains(d)) dialogs.Add(d); }
		internal static void Dismissed(Dialog d) { lock (sync) dialogs.Remove(d); }

		static void Launch(Type type, Intent intent)
		{
			var a = (Activity)Activator.CreateInstance(type);
			a.Intent = intent ?? new Intent();
			lock (sync) activities.Add(a);
			a.Create();
		}

		internal static void StartActivity(Context from, Intent intent)
		{
			if (intent.ActivityType != null) { UiThread.Post(() => Launch(intent.ActivityType, intent)); return; }
			if (intent.Action == Intent.ActionView && intent.Data != null) { lock (sync) urls.Add(intent.Data.ToString()); return; }
			throw new ActivityNotFoundException("No Activity found to handle " + intent);
		}

		internal static void Finish(Activity a)
		{
			UiThread.Post(() =>
			{
				lock (sync)
				{
					if (!activities.Remove(a)) return;
					dialogs.RemoveAll(d => d.Context == a);
					if (activities.Count == 0) Closed = true;
				}
			});
		}

		/// <summary>Delivers an intent to the app's BroadcastReceivers whose IntentFilter lists its action (each OnReceive posted).</summary>
		internal static void SendBroadcast(Intent intent)
		{
			if (GcmRegistration.Handles(intent)) return;
			var app = AppResources.App;
			if (app == null || intent.Action == null) return;
			foreach (var t in app.GetTypes().Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && !t.IsAbstract && t.GetCustomAttribute<BroadcastReceiverAttribute>() != null))
				if (t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions != null && f.Actions.Contains(intent.Action)))
					UiThread.Post(() => ((BroadcastReceiver)Activator.CreateInstance(t)).OnReceive(Application.Context, intent));
		}
	}
}
