// Stand-in for Mono.Android's Android.Content.Res.Resources: strings, colours (Resources/values/*.xml) and drawables of the running app.
using System;
using Android.Host;

namespace Android.Content.Res
{
	public partial class Resources : Java.Lang.Object
	{
		internal static readonly Resources Instance = new Resources();

		public string GetString(int id)
		{
			var name = AppResources.NameOf(id);
			return (name == null ? null : AppResources.Value("string", name)) ?? throw new NotFoundException("String resource ID #0x" + id.ToString("x"));
		}

		public class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException(string message) : base(message) { }
		}
	}
}
