// Stand-in for Mono.Android's Android.OS.Bundle: saved state, which the callers only pass on (always null here), and a fragment's
// arguments, a string for each key.
using System.Collections.Generic;

namespace Android.OS
{
	public class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, string> strings = new Dictionary<string, string>();
		public void PutString(string key, string value) => strings[key] = value;
		public string GetString(string key) => strings.TryGetValue(key, out var value) ? value : null;
	}
}
