// Stand-in for Mono.Android's Android.Runtime.ResourceIdManager: gives the library's Resource fields (public static int) the running
// app's same-named values (nested class name + field name), as the app's generated designer does on a device.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Host;

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		static readonly ConcurrentDictionary<Assembly, bool> done = new ConcurrentDictionary<Assembly, bool>();
		[ThreadStatic] static bool busy;

		internal static void Reset() => done.Clear();

		public static void UpdateIdValues()
		{
			var app = AppResources.App;
			var appResource = AppResources.AppResourceClass;
			if (busy || appResource == null) return;
			busy = true;
			try
			{
				foreach (var lib in AppResources.LibraryResourceClasses(done.ContainsKey).ToList())
				{
					foreach (var nested in lib.GetNestedTypes())
						{
							var source = appResource.GetNestedType(nested.Name);
							if (source == null) continue;
							RuntimeHelpers.RunClassConstructor(nested.TypeHandle);
							foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
							{
								if (f.IsLiteral || f.IsInitOnly || f.FieldType != typeof(int)) continue;
								var s = source.GetField(f.Name, BindingFlags.Public | BindingFlags.Static);
								if (s != null && s.FieldType == typeof(int)) f.SetValue(null, s.IsLiteral ? s.GetRawConstantValue() : s.GetValue(null));
							}
						}
					done[lib.Assembly] = true;
				}
			}
			finally { busy = false; }
		}
	}
}
