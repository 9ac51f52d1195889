// Part of the Android stand-in's host side (not a real Android API): the running app's resources, as Android's R and the APK's files.
// Ids map to names through the app's generated Resource classes (then the library's); files live under
// <AppContext.BaseDirectory>/<assembly>/Resources/<kind>/<name>.<ext>, the app's folder first, then the other assemblies' folders.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content.Res;

namespace Android.Host
{
	public static class AppResources
	{
		static Assembly app;
		static readonly ConcurrentDictionary<int, (string kind, string name)> names = new ConcurrentDictionary<int, (string, string)>();
		static XElement manifest;
		internal static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

		/// <summary>The running app's assembly (holds the launcher activity and the generated Resource class).</summary>
		public static Assembly App { get => app; set { app = value; names.Clear(); manifest = null; Android.Runtime.ResourceIdManager.Reset(); Android.Runtime.ResourceIdManager.UpdateIdValues(); } }
		/// <summary>The device's data folder; each app gets &lt;DataFolder&gt;/&lt;package&gt;/files.</summary>
		public static string DataFolder { get; set; } = Path.Combine(Path.GetTempPath(), "android-device");

		internal static Type AppResourceClass => app?.GetTypes().FirstOrDefault(t => t.Name == "Resource" && !t.IsNested);

		/// <summary>The Resource classes of the loaded libraries (assemblies other than the app's that reference Mono.Android), skipping those in <paramref name="skip"/>.</summary>
		internal static System.Collections.Generic.IEnumerable<Type> LibraryResourceClasses(Func<Assembly, bool> skip)
		{
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (a == app || a.IsDynamic || (skip != null && skip(a)) || !a.GetReferencedAssemblies().Any(n => n.Name == "Mono.Android") || IsOtherApp(Path.Combine(AppContext.BaseDirectory, a.GetName().Name))) continue;
				Type[] ts;
				try { ts = a.GetTypes(); } catch (ReflectionTypeLoadException) { continue; }
				foreach (var t in ts) if (t.Name == "Resource" && !t.IsNested) yield return t;
			}
		}

		/// <summary>Resource name of an id (layout, drawable, id, string, ...), or null when unknown.</summary>
		public static string NameOf(int id) => Lookup(id).name;
		/// <summary>Resource kind ("layout", "drawable", "id", ...) of an id, or null when unknown.</summary>
		public static string KindOf(int id) => Lookup(id).kind;

		static (string kind, string name) Lookup(int id)
		{
			if (id == 0 || id == -1) return default;
			if (names.TryGetValue(id, out var r)) return r;
			r = Scan(AppResourceClass, id);
			if (r.name == null)
				foreach (var t in LibraryResourceClasses(null))
					if ((r = Scan(t, id)).name != null) break;
			if (r.name != null) names[id] = r;
			return r;
		}

		static (string, string) Scan(Type resource, int id)
		{
			if (resource == null) return default;
			foreach (var nested in resource.GetNestedTypes())
				foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
					if (f.FieldType == typeof(int) && (f.IsLiteral ? (int)f.GetRawConstantValue() : (int)f.GetValue(null)) == id)
						return (nested.Name.ToLowerInvariant(), f.Name);
			return default;
		}

		/// <summary>Value of the app's Resource.&lt;kind&gt;.&lt;name&gt; (then the library's); 0 when there is none.</summary>
		public static int IdOf(string kind, string name)
		{
			foreach (var t in new[] { AppResourceClass }.Concat(LibraryResourceClasses(null)))
			{
				var f = t?.GetNestedTypes().FirstOrDefault(n => n.Name.Equals(kind, StringComparison.OrdinalIgnoreCase))?.GetField(name, BindingFlags.Public | BindingFlags.Static);
				if (f != null && f.FieldType == typeof(int)) { int v = f.IsLiteral ? (int)f.GetRawConstantValue() : (int)f.GetValue(null); if (v != 0) return v; }
			}
			return 0;
		}

		/// <summary>Full path of the file of a layout / drawable / raw id; throws Resources.NotFoundException when there is none.</summary>
		public static string PathOf(int resourceId)
		{
			var (kind, name) = Lookup(resourceId);
			if (name == null) throw new Resources.NotFoundException("Resource ID #0x" + resourceId.ToString("x"));
			return FindFile(kind, name) ?? throw new Resources.NotFoundException("Resource ID #0x" + resourceId.ToString("x") + " (" + kind + "/" + name + "): file not found");
		}

		/// <summary>The file Resources/&lt;folder&gt;/&lt;name&gt;.* of the app (then the other assemblies), or null.</summary>
		public static string FindFile(string folder, string name)
		{
			var exts = folder == "layout" ? new[] { ".xml" } : new[] { ".png", ".jpg", ".9.png", ".xml", "" };
			foreach (var dir in ResourceFolders(folder))
				foreach (var e in exts)
				{
					var p = Path.Combine(dir, name + e);
					if (File.Exists(p)) return p;
				}
			return null;
		}

		/// <summary>The existing Resources/&lt;folder&gt; directories, the app's first.</summary>
		internal static string[] ResourceFolders(string folder)
		{
			var b = AppContext.BaseDirectory;
			var first = app == null ? null : Path.Combine(b, app.GetName().Name, "Resources", folder);
			return new[] { first }.Concat(Directory.GetDirectories(b).Where(d => !IsOtherApp(d)).Select(d => Path.Combine(d, "Resources", folder)).OrderBy(d => d, StringComparer.Ordinal))
				.Where(d => d != null && Directory.Exists(d)).Distinct().ToArray();
		}

		/// <summary>Whether an assembly's folder holds another app (a manifest of its own), whose resources the running app must not see.</summary>
		static bool IsOtherApp(string folder) => (app == null || Path.GetFileName(folder) != app.GetName().Name) && File.Exists(Path.Combine(folder, "AndroidManifest.xml"));

		static XElement Manifest
		{
			get
			{
				if (manifest != null) return manifest;
				var p = app == null ? null : Path.Combine(AppContext.BaseDirectory, app.GetName().Name, "AndroidManifest.xml");
				if (p == null || !File.Exists(p)) throw new Java.Lang.IllegalStateException("AndroidManifest.xml not found: " + p);
				return manifest = XElement.Load(p);
			}
		}
		/// <summary>The manifest's package attribute.</summary>
		public static string PackageName => (string)Manifest.Attribute("package");
		/// <summary>The manifest's android:versionName.</summary>
		public static string VersionName => (string)Manifest.Attribute(AndroidNs + "versionName");

		/// <summary>The app's files folder under the data folder, created on demand.</summary>
		public static string FilesFolder() => Directory.CreateDirectory(Path.Combine(DataFolder, PackageName, "files")).FullName;

		/// <summary>A &lt;string&gt; or &lt;color&gt; value from Resources/values/*.xml (the app's first), or null.</summary>
		internal static string Value(string element, string name)
		{
			foreach (var dir in ResourceFolders("values"))
				foreach (var f in Directory.GetFiles(dir, "*.xml").OrderBy(x => x, StringComparer.Ordinal))
				{
					var e = XElement.Load(f).Elements(element).FirstOrDefault(x => (string)x.Attribute("name") == name);
					if (e != null) return e.Value;
				}
			return null;
		}
	}
}
