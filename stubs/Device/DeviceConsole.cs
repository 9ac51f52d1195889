// This program stands in for the phone: the device's screen and touch, on the Android stand-in (Android.Host.Phone).
// DeviceConsole starts an app and runs typed commands; Program wires it to the console. The screen is printed as text:
//   activity NAME, then the top activity's visible views one a line, indented by depth ("ID Type state"; a view with no id is
//   named by its hint, else its text, in quotes; views with neither id nor state are left out and their children move up),
//   list rows as "[N]" with the row's views under them, map markers as "[N] marker "title" "snippet"", web-view scripts as
//   "script ..."; then each open dialog ("dialog "title"", "message ...", its views, "buttons [A] [B]"), and what came since
//   the last command: "toast ...", "browser URL", "error: ..."; "app closed" once the last activity finished.
// Commands: tap ID | tap ID ROW | tap ID ROW CHILD-ID, type ID TEXT, focus ID, swipe left|right|up|down [ID], press BUTTON-TEXT,
//   date YYYY-MM-DD, link URL, marker N, info N, location LAT LON, save ID FILE.png, back, help, quit. IDs are resource id
//   names, or the quoted name of a view with no id; the topmost visible view with the id is meant (the top dialog's first); a
//   tap on a view that takes no taps reaches its nearest clickable parent (in a list row: else the row); "swipe DIRECTION ID"
//   swipes across that view (to it, else its nearest parent that takes the touch). Rows and markers count from 0.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Android.App;
using Android.Gms.Maps;
using Android.Host;
using Android.Locations;
using Android.Support.V4.View;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using DK.Ostebaronen.Droid.ViewPagerIndicator;

namespace Device
{
	public class DeviceConsole
	{
		public static readonly string[] Apps = { "PelreLix", "RALVINO" };
		public const string Help = "commands: tap ID | tap ID ROW | tap ID ROW CHILD-ID, type ID TEXT, focus ID, swipe left|right|up|down [ID], press BUTTON-TEXT,"
			+ " date YYYY-MM-DD, link URL, marker N, info N, location LAT LON, save ID FILE.png, back, help, quit (a view with no id: its \"name\" as printed)";
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
		int toastMark, urlMark, errorMark;
		string commandError;

		/// <summary>Starts "PelreLix" or "RALVINO" (any case) with the device's data folder and location (none when null); returns the screen once idle.</summary>
		public string Start(string app, string dataFolder, double? latitude = null, double? longitude = null)
		{
			var name = Apps.FirstOrDefault(a => a.Equals(app, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException("unknown app \"" + app + "\" (PelreLix or RALVINO)");
			return Start(Assembly.Load("Android." + name), dataFolder, latitude, longitude);
		}

		/// <summary>Starts the launcher activity of an app assembly; returns the screen once idle.</summary>
		public string Start(Assembly app, string dataFolder, double? latitude = null, double? longitude = null)
		{
			PlayServices.DeviceLocation = latitude.HasValue && longitude.HasValue ? new Location("fused") { Latitude = latitude.Value, Longitude = longitude.Value } : null;
			Directory.CreateDirectory(dataFolder);
			toastMark = urlMark = errorMark = 0; commandError = null;
			try { Phone.Start(app, dataFolder); }
			catch (Exception e) { commandError = "error: " + Describe(e); }
			return Settle(null);
		}

		/// <summary>Runs one command line; returns the screen once the UI thread is idle, or "bad command: ..." (then nothing changed).</summary>
		public string Execute(string command)
		{
			var m = Regex.Match(command ?? "", @"^\s*(\S*)\s*(.*?)\s*$");
			string verb = m.Groups[1].Value.ToLowerInvariant(), rest = m.Groups[2].Value, error = null, note = null;
			if (verb == "") return Settle(null);
			if (verb == "help") return Help;
			if (verb == "quit") return "";
			try
			{
				Phone.Invoke(() =>
				{
					var act = Parse(verb, rest, out error);
					if (act == null) return;
					toastMark = Phone.Toasts.Count; urlMark = Phone.BrowserUrls.Count; errorMark = Phone.Errors.Count; commandError = null;
					note = act();
				});
			}
			catch (Exception e) { commandError = "error: " + Describe(e); }
			return error != null ? "bad command: " + error : Settle(note);
		}

		string Settle(string note)
		{
			bool idle = Phone.WaitForIdle();
			var s = Render() + (idle ? "" : "\n(still busy)");
			return note == null ? s : note + "\n" + s;
		}

		Func<string> Parse(string verb, string rest, out string error)
		{
			error = null;
			var a = Regex.Matches(rest, "\"[^\"]*\"|\\S+").Select(x => x.Value).ToArray();
			View v;
			switch (verb)
			{
				case "tap":
					if (a.Length < 1 || a.Length > 3) break;
					if ((v = Find(a[0], null, out error)) == null) return null;
					if (a.Length == 1) return () => { if (v is EditText) Phone.Focus(v); return Phone.Tap(Clickable(v, null) ?? v) || v is EditText ? null : "(" + a[0] + " does not react to a tap)"; };
					if (!(v is ListView list)) { error = a[0] + " is no list"; return null; }
					if (!int.TryParse(a[1], NumberStyles.None, Inv, out int row) || row >= list.ChildCount) { error = "no row " + a[1] + " in " + a[0] + " (" + list.ChildCount + " rows)"; return null; }
					if (a.Length == 2) return () => { Phone.TapRow(list, row); return null; };
					if ((v = Find(a[2], list.GetChildAt(row), out error)) == null) return null;
					var target = Clickable(v, list.GetChildAt(row));
					return () => { if (target == null) Phone.TapRow(list, row); else Phone.Tap(target); return null; };
				case "type":
				{
					var t = Regex.Match(rest, @"^(""[^""]*""|\S+)(?:\s+(.*))?$");
					if (!t.Success) break;
					if ((v = Find(t.Groups[1].Value, null, out error)) == null) return null;
					if (!(v is EditText edit)) { error = t.Groups[1].Value + " is no text field"; return null; }
					return () => { Phone.Type(edit, t.Groups[2].Value); return null; };
				}
				case "focus":
					if (a.Length != 1) break;
					if ((v = Find(a[0], null, out error)) == null) return null;
					return () => { Phone.Focus(v); return null; };
				case "swipe":
					var dir = Enum.GetValues<SwipeDirection>().Where(d => a.Length is 1 or 2 && d.ToString().Equals(a[0], StringComparison.OrdinalIgnoreCase)).ToList();
					if (dir.Count == 0) break;
					v = null;
					if (a.Length == 2 && (v = Find(a[1], null, out error)) == null) return null;
					return () => Phone.Swipe(dir[0], over: v) ? null : "(nothing took the swipe)";
				case "press":
				{
					var d = Phone.Dialogs.LastOrDefault();
					if (d == null) { error = "no dialog is open"; return null; }
					if (!d.Buttons.Contains(rest, StringComparer.OrdinalIgnoreCase)) { error = "no button \"" + rest + "\" in the dialog"; return null; }
					return () => { Phone.Press(rest); return null; };
				}
				case "date":
					if (!DateTime.TryParseExact(rest, "yyyy-MM-dd", Inv, DateTimeStyles.None, out var date)) break;
					if (!Phone.Dialogs.OfType<DatePickerDialog>().Any()) { error = "no date picker is open"; return null; }
					return () => { Phone.PickDate(date); return null; };
				case "link":
					if (a.Length != 1) break;
					if (!(Visible().FirstOrDefault(x => x is WebView) is WebView web)) { error = "no web page on screen"; return null; }
					return () => { Phone.FollowLink(web, a[0]); return null; };
				case "marker":
				case "info":
				{
					if (a.Length != 1) break;
					var map = Visible().Select(PlayServices.MapOf).FirstOrDefault(x => x != null);
					if (map == null) { error = "no map on screen"; return null; }
					var markers = PlayServices.Markers(map);
					if (!int.TryParse(a[0], NumberStyles.None, Inv, out int n) || n >= markers.Count) { error = "no marker " + a[0] + " (" + markers.Count + " markers)"; return null; }
					var mk = markers[n];
					if (verb == "marker") return () => { PlayServices.ClickMarker(mk); return null; };
					if (!mk.IsInfoWindowShown) { error = "the info window of marker " + n + " is not open"; return null; }
					return () => { PlayServices.ClickInfoWindow(mk); return null; };
				}
				case "location":
					if (a.Length != 2 || !double.TryParse(a[0], NumberStyles.Float, Inv, out double lat) || !double.TryParse(a[1], NumberStyles.Float, Inv, out double lon)) break;
					return () => { PlayServices.DeviceLocation = new Location("fused") { Latitude = lat, Longitude = lon }; return null; };
				case "save":
					if (a.Length != 2 || !a[1].EndsWith(".png", StringComparison.OrdinalIgnoreCase)) break;
					if ((v = Find(a[0], null, out error)) == null) return null;
					var bitmap = (v as ImageView)?.ImageBitmap;
					if (bitmap == null) { error = a[0] + " shows no bitmap"; return null; }
					return () =>
					{
						using (var f = File.Create(a[1])) bitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, f);
						return "saved " + Path.GetFullPath(a[1]) + " (" + bitmap.Width + "x" + bitmap.Height + ")";
					};
				case "back":
					if (a.Length != 0) break;
					return () => { Phone.Back(); return null; };
				default:
					error = "unknown command \"" + verb + "\"; " + Help;
					return null;
			}
			error = "wrong arguments for " + verb + "; " + Help;
			return null;
		}

		/// <summary>The view a tap on <paramref name="v"/> reaches, as touches go on a device: it, else its nearest clickable parent (up to <paramref name="top"/>).</summary>
		static View Clickable(View v, View top)
		{
			for (var x = v; x != null; x = x == top ? null : x.Parent as View) if (x.Clickable || x.HasClickHandler) return x;
			return null;
		}

		/// <summary>The topmost visible view with the id name, or with the quoted name of a view with no id (in <paramref name="within"/>, else the dialogs top first, then the screen).</summary>
		View Find(string idName, View within, out string error)
		{
			error = null;
			bool named = idName.Length > 1 && idName[0] == '"' && idName[^1] == '"';
			int id = named ? 0 : AppResources.IdOf("id", idName);
			if (id == 0 && !named) { error = "no id \"" + idName + "\""; return null; }
			var v = (within == null ? Visible() : Tree(within).Reverse()).FirstOrDefault(x => named ? Name(x) is string n && Quote(n) == idName : x.Id == id);
			if (v == null) error = "no visible view " + idName + (within == null ? " on screen" : " in that row");
			return v;
		}

		/// <summary>The name of a view with no id: its hint, else its text; null for other views.</summary>
		static string Name(View v) => v.Id > 0 || !(v is TextView t) ? null : !string.IsNullOrEmpty(t.Hint) ? t.Hint : t.Text.Length > 0 ? t.Text : null;

		/// <summary>Visible views, topmost first: the dialogs' (top dialog first), then the screen's; list rows are left out.</summary>
		static IEnumerable<View> Visible() =>
			Phone.Dialogs.Reverse().SelectMany(d => Tree(d.ContentView).Reverse()).Concat(Tree(Phone.Screen).Reverse());

		/// <summary>The visible views of a tree in drawing order (parents first), without list rows.</summary>
		static IEnumerable<View> Tree(View v)
		{
			if (v == null || v.Visibility != ViewStates.Visible) yield break;
			yield return v;
			if (v is ViewGroup g && !(v is ListView))
				for (int i = 0; i < g.ChildCount; i++)
					foreach (var c in Tree(g.GetChildAt(i))) yield return c;
		}

		/// <summary>The screen as text (see the file header).</summary>
		public string Render() => Phone.Invoke(() =>
		{
			var sb = new StringBuilder();
			var top = Phone.TopActivity;
			if (top != null)
			{
				sb.Append("activity ").Append(top.GetType().Name).Append('\n');
				Draw(sb, Phone.Screen, 0);
			}
			foreach (var d in Phone.Dialogs)
			{
				sb.Append(d is DatePickerDialog p ? "date picker " + p.InitialDate.ToString("yyyy-MM-dd", Inv) : "dialog");
				if (!string.IsNullOrEmpty(d.Title)) sb.Append(' ').Append(Quote(d.Title));
				sb.Append('\n');
				if (!string.IsNullOrEmpty(d.Message)) sb.Append("  message ").Append(Quote(d.Message)).Append('\n');
				Draw(sb, d.ContentView, 1);
				if (d.Buttons.Count > 0) sb.Append("  buttons ").Append(string.Join(" ", d.Buttons.Select(b => "[" + b + "]"))).Append('\n');
			}
			foreach (var t in Phone.Toasts.Skip(toastMark)) sb.Append("toast ").Append(Quote(t)).Append('\n');
			foreach (var u in Phone.BrowserUrls.Skip(urlMark)) sb.Append("browser ").Append(u).Append('\n');
			foreach (var e in Phone.Errors.Skip(errorMark)) sb.Append("error: ").Append(Describe(e)).Append('\n');
			if (commandError != null) sb.Append(commandError).Append('\n');
			if (Phone.Closed) sb.Append("app closed\n");
			return sb.ToString().TrimEnd('\n');
		});

		static void Draw(StringBuilder sb, View v, int depth)
		{
			if (v == null || v.Visibility != ViewStates.Visible) return;
			var id = v.Id > 0 ? AppResources.NameOf(v.Id) : null;
			var map = PlayServices.MapOf(v);
			var state = v switch
			{
				ToggleButton t => t.Checked ? "on" : "off",
				TextView t => t.Text.Length > 0 ? Quote(t.Text) : t.Hint != null ? "\"\" hint " + Quote(t.Hint) : id != null ? "\"\"" : null,
				ImageView i => i.ImageInfo ?? (id != null ? "no image" : null),
				ListView l => l.ChildCount + " rows",
				ViewPager p => p.Adapter == null ? "no pages" : "page " + (p.CurrentItem + 1) + "/" + p.Adapter.Count,
				CirclePageIndicator c => c.PageCount > 0 ? "page " + (c.CurrentPage + 1) + "/" + c.PageCount : "no pages",
				WebView w => w.Url ?? "no page",
				_ => map != null ? PlayServices.Markers(map).Count + " markers" : null
			};
			var name = id ?? (Name(v) is string n ? Quote(n) : null);
			if (name != null || state != null)
			{
				sb.Append(' ', depth * 2).Append(name == null ? "" : name + " ").Append(v.GetType().Name);
				if (state != null) sb.Append(' ').Append(state);
				if (v.IsFocused) sb.Append(" focused");
				if (!v.Enabled) sb.Append(" disabled");
				sb.Append('\n');
				depth++;
			}
			var pad = new string(' ', depth * 2);
			if (v is WebView web) foreach (var s in web.Scripts) sb.Append(pad).Append("script ").Append(Quote(s)).Append('\n');
			if (map != null)
			{
				var markers = PlayServices.Markers(map);
				for (int i = 0; i < markers.Count; i++)
					sb.Append(pad).Append('[').Append(i).Append("] marker ").Append(Quote(markers[i].Title ?? "")).Append(' ').Append(Quote(markers[i].Snippet ?? ""))
						.Append(markers[i].IsInfoWindowShown ? " info window" : "").Append('\n');
			}
			if (!(v is ViewGroup g)) return;
			for (int i = 0; i < g.ChildCount; i++)
			{
				if (v is ListView) sb.Append(pad).Append('[').Append(i).Append("]\n");
				Draw(sb, g.GetChildAt(i), v is ListView ? depth + 1 : depth);
			}
		}

		static string Quote(string s) => "\"" + s.Replace("\r", "").Replace("\n", "\\n") + "\"";
		static string Describe(Exception e)
		{
			while (e is TargetInvocationException || e is AggregateException && e.InnerException != null) e = e.InnerException;
			return e.GetType().Name + ": " + e.Message.Replace("\n", " ");
		}
	}
}
