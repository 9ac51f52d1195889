// Stand-in for Mono.Android's Android.Content.PM.PackageManager and PackageInfo: the app's name and version from its AndroidManifest.xml.
using Android.Host;

namespace Android.Content.PM
{
	[System.Flags] public enum PackageInfoFlags { }

	public class PackageManager : Java.Lang.Object
	{
		internal static readonly PackageManager Instance = new PackageManager();
		/// <summary>
		/// Only the running app's package is found, and only VersionName is filled in; the flags
		/// are ignored.
		/// </summary>
		public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
		{
			if (packageName != AppResources.PackageName) throw new NameNotFoundException(packageName);
			return new PackageInfo { VersionName = AppResources.VersionName };
		}
		public class NameNotFoundException : Java.Lang.Exception { public NameNotFoundException(string name) : base(name) { } }
	}

	public class PackageInfo : Java.Lang.Object
	{
		public string VersionName;
	}
}
