using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Host;
using Microsoft.AspNetCore.Builder;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AppTests
{
	/// <summary>Each test starts a back end of its own and the app afresh on the phone, with a fresh data folder.</summary>
	public abstract class AppTest : IDisposable
	{
		WebApplication backend;
		string folder;

		protected void Start(Assembly app, string dataFile = null)
		{
			backend = Backend.BackendHost.Start("http://127.0.0.1:0", dataFile);
			Environment.SetEnvironmentVariable("TAKEAWAY_API_URL", backend.Urls.First() + "/");
			folder = Directory.CreateTempSubdirectory("phone-").FullName;
			Phone.Start(app, folder);
			Idle();
		}

		protected static void Idle() => Assert.True(Phone.WaitForIdle(), "the app did not settle");

		protected static T Find<T>(int id) where T : Android.Views.View => Phone.Invoke(() => Phone.Screen?.FindViewById<T>(id));

		/// <summary>Taps the first-run tutorial away, as a person does before swiping.</summary>
		protected static void DismissTutorial(int overlayId)
		{
			Assert.True(Phone.Tap(Find<Android.Views.View>(overlayId)));
			Idle();
		}

		public virtual void Dispose()
		{
			backend?.DisposeAsync().AsTask().Wait();
			try { Directory.Delete(folder, true); } catch (Exception) { }
		}
	}
}
