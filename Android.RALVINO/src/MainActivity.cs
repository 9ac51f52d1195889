using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Interfaces;
using Autofac;
using Library;

namespace Android.RALVINO {
	/// <summary>
	/// Starts the app on the library's defaults: checks in, then shows the main screen.
	/// </summary>
	[Activity (Label = "RALVINO", MainLauncher = true, ScreenOrientation = ScreenOrientation.Portrait, Theme = "@android:style/Theme.Black.NoTitleBar")]
	public class MainActivity : Activity {

		protected override void OnCreate (Bundle bundle) {
			base.OnCreate (bundle);

			AutofacApp.GenerateBuilder ();
			AutofacApp.Initialize ();
			AutofacApp.AppContext = this.ApplicationContext;

			// Check-in is a blocking back-end call, so it runs off the UI thread.
			new System.Threading.Thread (() => {
				MobileApplicationProfile checkInResponse = AutofacApp.Container.Resolve<IAppService> ().CheckIn (new CheckInRequest {
					AppIdentifier = AutofacApp.AppConfiguration.AppIdentifier,
					DeviceOsType = DeviceOsType.Android
				});
				this.RunOnUiThread (() => {
					AutofacApp.AppConfiguration.CurrentApp = checkInResponse;
					var mainScreenView = AutofacApp.Container.Resolve<IMainScreenView> ();
					mainScreenView.MainActivity = this;
					this.SetContentView (mainScreenView.View);
					AutofacApp.FragmentManager = this.FragmentManager;
					AutofacApp.MainActivity = this;
				});
			}).Start ();
		}
	}
}
