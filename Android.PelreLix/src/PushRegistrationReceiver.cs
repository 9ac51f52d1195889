using Android.App;
using Android.Content;
using Android.Interfaces;
using Autofac;
using Library;
using System.Threading.Tasks;

namespace Android.PelreLix {
	/// <summary>
	/// Receives GCM's REGISTRATION reply to the REGISTER intent LaunchApp sends, and hands its
	/// token to the back end.
	/// </summary>
	[BroadcastReceiver]
	[IntentFilter (new[] { "com.google.android.c2dm.intent.REGISTRATION" })]
	public class PushRegistrationReceiver : BroadcastReceiver {

		public override void OnReceive (Context context, Intent intent) {
			RegisterPushRequest request = new RegisterPushRequest {
				AppIdentifier = AutofacApp.AppConfiguration.AppIdentifier,
				Token = intent.GetStringExtra ("registration_id"),
				OsType = DeviceOsType.Android
			};
			// RegisterPush blocks on the back-end call, so it runs off the UI thread.
			Task.Run (() => AutofacApp.Container.Resolve<IRegisterPushService> ().RegisterPush (request));
		}
	}
}
