// Stand-in for Mono.Android's Android.Views.LayoutInflater: builds views from the layout XML shipped under Resources/layout/.
// Element names: a plain name is the type of that name in Android.Widget / Android.Views / Android.Webkit; a dotted name is
// the type whose full name matches ignoring case. Attributes: id, text, hint, visibility (gone), textOn, textOff, orientation.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Host;
using Android.Widget;

namespace Android.Views
{
	public class LayoutInflater : Java.Lang.Object
	{
		static readonly ConcurrentDictionary<string, Type> types = new ConcurrentDictionary<string, Type>();
		public Context Context { get; }
		LayoutInflater(Context context) { Context = context; }
		public static LayoutInflater From(Context context) => new LayoutInflater(context);

		public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);
		/// <summary>
		/// With attachToRoot false the root is ignored, where Android still uses it for the view's
		/// layout parameters.
		/// </summary>
		public View Inflate(int resource, ViewGroup root, bool attachToRoot)
		{
			var doc = XElement.Load(AppResources.PathOf(resource));
			var view = Build(doc);
			if (root != null && attachToRoot) { root.AddView(view); return root; }
			return view;
		}

		View Build(XElement e)
		{
			var type = TypeOf(e.Name.LocalName);
			// Views are built with the one-argument (Context) constructor, where Android calls the
			// (Context, IAttributeSet) one.
			var v = (View)Activator.CreateInstance(type, Context);
			string A(string n) => (string)e.Attribute(AppResources.AndroidNs + n);
			var id = A("id");
			if (id != null) v.Id = Ref(id, "id");
			if (v is TextView tv)
			{
				if (A("text") != null) tv.Text = Str(A("text"));
				if (A("hint") != null) tv.Hint = Str(A("hint"));
			}
			if (v is ToggleButton tb) { if (A("textOn") != null) tb.TextOn = Str(A("textOn")); if (A("textOff") != null) tb.TextOff = Str(A("textOff")); tb.Checked = tb.Checked; }
			if (v is LinearLayout ll) ll.Orientation = A("orientation") == "vertical" ? Orientation.Vertical : Orientation.Horizontal;
			if (A("visibility") == "gone") v.Visibility = ViewStates.Gone;
			if (v is ViewGroup g)
				foreach (var c in e.Elements()) g.AddView(Build(c));
			return v;
		}

		static int Ref(string value, string kind)
		{
			var slash = value.IndexOf('/');
			var name = value.Substring(slash + 1);
			var k = slash > 0 ? value.Substring(1, slash - 1).TrimStart('+') : kind;
			var r = AppResources.IdOf(k, name);
			return r != 0 ? r : throw new Content.Res.Resources.NotFoundException("No resource found that matches the given name '" + value + "'");
		}

		static string Str(string value) => value.Replace("\\n", "\n").Replace("\\'", "'");

		static Type TypeOf(string name) => types.GetOrAdd(name, n =>
		{
			var candidates = n.Contains('.') ? new[] { n } : new[] { "Android.Widget." + n, "Android.Views." + n, "Android.Webkit." + n };
			foreach (var c in candidates)
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
				{
					var t = a.GetType(c, false, true);
					if (t != null && typeof(View).IsAssignableFrom(t)) return t;
				}
			// Android reports this as InflateException, a RuntimeException subclass; here the base
			// RuntimeException is thrown.
			throw new Java.Lang.RuntimeException("Binary XML file: Error inflating class " + n);
		});
	}
}
