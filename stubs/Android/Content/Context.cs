// Stand-in for Mono.Android's Android.Content.Context: system services, resources, package info, files folder, activities, services, broadcasts.
using System;
using Android.Host;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public const string LayoutInflaterService = "layout_inflater";
		public const string InputMethodService = "input_method";

		public virtual Res.Resources Resources => Res.Resources.Instance;
		public virtual Context ApplicationContext => Android.App.Application.Context;
		public virtual string PackageName => AppResources.PackageName;
		public virtual PM.PackageManager PackageManager => PM.PackageManager.Instance;
		public virtual Java.IO.File FilesDir => new Java.IO.File(AppResources.FilesFolder());

		public virtual object GetSystemService(string name)
		{
			switch (name)
			{
				case LayoutInflaterService: return Android.Views.LayoutInflater.From(this);
				case InputMethodService: return new Android.Views.InputMethods.InputMethodManager();
				default: return null;
			}
		}
		public virtual void StartActivity(Intent intent) => Phone.StartActivity(this, intent);
		/// <summary>
		/// The intent is sent as a broadcast and null is returned instead of starting a service,
		/// unlike Android.
		/// </summary>
		public virtual ComponentName StartService(Intent service) { Phone.SendBroadcast(service); return null; }
	}

	public class ContextWrapper : Context { }

	public class ComponentName : Java.Lang.Object { }
}
