/*
 * Startup activity that sets up the dependency container and then decides whether to launch the
 * main screen directly or show an upgrade prompt first. It registers the configuration and main
 * screen view, initializes Insights, and runs a service check-in on a background thread. The
 * thread compares the installed VersionName with the versions the check-in returns. Every path
 * hands back to the UI thread, which stores the check-in result in
 * AutofacApp.AppConfiguration.CurrentApp and calls LaunchApp.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.OS;
using Java.Lang;
using Android.Net;
using Android.Content;
using Android.Runtime;
using System;
using Library;
using System.Linq;
using System.Threading;
using Autofac;
using Android.Interfaces;

namespace Android.PelreLix {
	[Activity (Label = "PelreLix", MainLauncher = true, Icon = "@mipmap/icon", ScreenOrientation = ScreenOrientation.Portrait, Theme="@android:style/Theme.Black.NoTitleBar")]
	public class MainActivity : Activity, IMainActivity {


		protected override void OnCreate(Bundle bundle) {
			base.OnCreate(bundle);

            ContainerBuilder builder = AutofacApp.GenerateBuilder ();

            // These registrations go on the builder from GenerateBuilder before Initialize is
            // called.
            builder.RegisterType<PelreLixAppConfiguration> ().As<IAppConfiguration> ();

            builder.RegisterType<MainScreenNoRewardsView> ().As<IMainScreenView> ();

            AutofacApp.Initialize ();
            AutofacApp.AppContext = this.ApplicationContext;
            Xamarin.Insights.Initialize (AutofacApp.AppConfiguration.InsightsKey, this, false);

			// Check-in is a blocking service call, so it runs off the UI thread, and all UI work
			// is posted back with RunOnUiThread.
			System.Threading.Thread thread = new System.Threading.Thread (new ThreadStart (() => {

				IAppService appService = AutofacApp.Container.Resolve<IAppService> ();
				MobileApplicationProfile checkInResponse = appService.CheckIn (new CheckInRequest {
					AppIdentifier = AutofacApp.AppConfiguration.AppIdentifier,
					DeviceOsType = DeviceOsType.Android
				});
				// With no version list, the app launches without any version comparison.
				if (checkInResponse.AppVersions == null || checkInResponse.AppVersions.Count == 0) {
					this.RunOnUiThread (() => {
                        AutofacApp.AppConfiguration.CurrentApp = checkInResponse;
						this.LaunchApp ();
						return;
					});
					return;
				}
				string bundleVersionString = this.ApplicationContext.PackageManager.GetPackageInfo(AutofacApp.AppContext.PackageName, 0).VersionName;
				// System.Version throws on strings without at least a major and minor part, such
				// as "1".
				System.Version bundleVersion = new System.Version (bundleVersionString);
				// Matches the exact VersionName string; SingleOrDefault throws if that string is
				// listed twice.
				AppVersion appVersion = checkInResponse.AppVersions.Where (v => v.Version.Equals (bundleVersionString)).SingleOrDefault ();
				// An installed version missing from the list also launches without a comparison.
				if (appVersion == null) {
					this.RunOnUiThread (() => {
                        AutofacApp.AppConfiguration.CurrentApp = checkInResponse;
						this.LaunchApp ();
						return;
					});
					return;
				}


				// Keeps the last newer entry in list order rather than the highest. For example,
				// installed 1.0 with a list of [1.0, 2.0, 1.5] ends with 1.5.
				AppVersion latestAppVersion = appVersion;
				foreach (var eachAppVersion in checkInResponse.AppVersions) {
					var eachAppBundleVersion = new System.Version (eachAppVersion.Version);
					if (eachAppBundleVersion > bundleVersion) {
						latestAppVersion = eachAppVersion;
					}
				}
				if (new System.Version (latestAppVersion.Version) == bundleVersion) {

				} else if (new System.Version (latestAppVersion.Version) != bundleVersion) {
					// Any newer version triggers the required-upgrade dialog. The launch queued
					// below still runs, so the main view is set behind the dialog.
					this.RunOnUiThread (() => this.DisplayUpgradeMessage (true, checkInResponse.AppInstallLink));
				}

				this.RunOnUiThread (() => {
                    AutofacApp.AppConfiguration.CurrentApp = checkInResponse;
					this.LaunchApp ();
					return;
				});

			}));
			thread.Start ();
		}

		private void LaunchApp (){

            // The view gets this activity before it becomes the content view.
            var mainScreenView = AutofacApp.Container.Resolve<IMainScreenView> ();
            mainScreenView.MainActivity = this;
            base.SetContentView(mainScreenView.View);

            AutofacApp.FragmentManager = this.FragmentManager;
            AutofacApp.MainActivity = this;

			// Gcm remote notifications register
			string SENDER_ID = "YOUR_GCM_SENDER_ID";
			// Sends a GCM registration request to the Google services package. The "app" extra is
			// a PendingIntent that identifies this app.
			Intent registrationIntent = new Intent ("com.google.android.c2dm.intent.REGISTER");
			registrationIntent.SetPackage ("com.google.android.gsf");
			registrationIntent.PutExtra ("app", PendingIntent.GetBroadcast (this, 0, new Intent (), 0));
			registrationIntent.PutExtra ("sender", SENDER_ID);
			this.StartService (registrationIntent);
		}

		private void DisplayUpgradeMessage (bool required, string updateUrl){
			AlertDialog.Builder builder = null;
			Dialog dialog = null;
			builder = new AlertDialog.Builder (this);
			builder.SetTitle (string.Empty);
			string message = string.Empty;
			if (required) {
				message = "There is a newer version of this app which is required to continue.";
			} else {
				message = "We recommend updating to the newest version of this app.";
			}
			builder.SetMessage (message);
			// The dialog can't be dismissed, so the user must pick a button. Cancel closes the
			// activity only when the upgrade is required.
			builder.SetCancelable (false);
			builder.SetPositiveButton ("Update", (object sender, DialogClickEventArgs e) => {
				OpenUrl (updateUrl);
			});
			builder.SetNegativeButton ("Cancel", (object sender, DialogClickEventArgs e) => {
				if(required){
					this.Finish ();
				}
			});
			dialog = builder.Create ();
			dialog.Show ();
		}

        public void OpenUrl (string url){
			// Opens the URL in whatever activity handles ACTION_VIEW for it.
			Android.Net.Uri uri = Android.Net.Uri.Parse(url);
			Intent intent = new Intent(Intent.ActionView, uri);
			this.StartActivity(intent);
		}
	}
}
