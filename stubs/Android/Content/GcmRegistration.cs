// Stands in for Google Play services' GCM registration: a StartService of "com.google.android.c2dm.intent.REGISTER" is answered with a
// broadcast "com.google.android.c2dm.intent.REGISTRATION" carrying extra "registration_id", a token made here (a new Guid).
using System;

namespace Android.Content
{
	static class GcmRegistration
	{
		internal const string Register = "com.google.android.c2dm.intent.REGISTER", Registration = "com.google.android.c2dm.intent.REGISTRATION";

		internal static bool Handles(Intent intent)
		{
			if (intent.Action != Register) return false;
			var reply = new Intent(Registration).PutExtra("registration_id", Guid.NewGuid().ToString("N"));
			Android.Host.Phone.SendBroadcast(reply);
			return true;
		}
	}
}
