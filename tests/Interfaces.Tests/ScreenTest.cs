using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Host;
using Android.Interfaces;
using Android.Views;
using Android.Widget;
using Autofac;
using Library;
using Microsoft.AspNetCore.Builder;
using Xunit;
using Id = Android.RALVINO.Resource.Id;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InterfacesTests
{
	/// <summary>
	/// Runs the shared screens in the RALVINO app on the phone, afresh for each test with its own data folder, against one
	/// back end shared by the read-only tests or a back end of the test's own.
	/// </summary>
	public abstract class ScreenTest : IDisposable
	{
		protected const string Demo = "demo@takeaway.example", Password = "Password1!";
		/// <summary>A date and time as the device (en-US) shows them: DateTime.ToString(), or the short date and time.</summary>
		protected static string DeviceText(DateTime d, bool shortForm = false) => shortForm ? d.ToShortDateString() + " " + d.ToShortTimeString() : d.ToString();
		static readonly Lazy<WebApplication> shared = new Lazy<WebApplication>(() => Backend.BackendHost.Start("http://127.0.0.1:0"));
		WebApplication own;
		bool rebranded;
		protected string Folder;

		protected void Start(bool ownBackend = false)
		{
			PlayServices.DeviceLocation = null;
			if (ownBackend) own = Backend.BackendHost.Start("http://127.0.0.1:0");
			Environment.SetEnvironmentVariable("TAKEAWAY_API_URL", (own ?? shared.Value).Urls.First() + "/");
			Folder = Directory.CreateTempSubdirectory("screens-").FullName;
			NextStart();
		}

		protected void NextStart()
		{
			Phone.Start(typeof(Android.RALVINO.MainActivity).Assembly, Folder);
			Idle();
		}

		/// <summary>Starts on the main screen with the tutorial tapped away.</summary>
		protected void Home(bool ownBackend = false)
		{
			Start(ownBackend);
			Tap(Id.tutorialOverlayImage);
		}

		/// <summary>Rebuilds the container with the test's registrations and shows the main screen, as a brand app's MainActivity does.</summary>
		protected void Rebrand(Action<ContainerBuilder> register, bool freshConfiguration = false)
		{
			Phone.Invoke(() =>
			{
				var activity = Phone.TopActivity;
				var app = AutofacApp.AppConfiguration.CurrentApp;
				if (rebranded = freshConfiguration) ForgetConfiguration();
				register(AutofacApp.GenerateBuilder());
				AutofacApp.Initialize();
				AutofacApp.AppContext = activity.ApplicationContext;
				AutofacApp.AppConfiguration.CurrentApp = app;
				var view = AutofacApp.Container.Resolve<IMainScreenView>();
				view.MainActivity = activity;
				activity.SetContentView(view.View);
				AutofacApp.FragmentManager = activity.FragmentManager;
				AutofacApp.MainActivity = activity;
			});
			Idle();
		}

		/// <summary>A brand app starts in a fresh process, where AutofacApp has cached no configuration yet.</summary>
		static void ForgetConfiguration() => typeof(AutofacApp).GetField("_appConfiguration", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

		protected static void Idle() => Assert.True(Phone.WaitForIdle(), "the app did not settle");

		/// <summary>Stops the test's own back end, as when the phone loses its connection.</summary>
		protected void BackEndDown() => own.StopAsync().Wait();

		protected static T Service<T>() => AutofacApp.Container.Resolve<T>();

		protected static IAuthenticationSession SignIn(string email = Demo, string password = Password)
		{
			var session = Service<IAuthenticationService>().Authenticate(new AuthenticationCredentials { UserName = email, Password = password });
			Assert.Null(session.Error);
			return session;
		}

		protected static User Me() => Service<IUserService>().Get(Service<IAuthenticationService>().GetSession(), AutofacApp.AppConfiguration.CurrentApp.ApplicationId).Result;

		static IEnumerable<View> Tree(View v) =>
			new[] { v }.Concat(v is ViewGroup g ? Enumerable.Range(0, g.ChildCount).SelectMany(i => Tree(g.GetChildAt(i))) : Enumerable.Empty<View>());

		/// <summary>The topmost shown view with this id: in the top dialog first, then on the screen (overlays come last in the tree).</summary>
		protected static T Find<T>(int id) where T : View => Phone.Invoke(() =>
			Phone.Dialogs.Reverse().Select(d => d.ContentView).Append(Phone.Screen).Where(r => r != null)
				.Select(r => Tree(r).OfType<T>().LastOrDefault(v => v.Id == id && v.IsShown)).FirstOrDefault(v => v != null));

		protected static bool Shown(int id) => Find<View>(id) != null;
		protected static string Text(int id) => Find<TextView>(id).Text;

		protected static void Tap(int id) => Tap(Find<View>(id) ?? throw new InvalidOperationException("nothing shown with id " + id));
		protected static void Tap(View view)
		{
			Assert.True(Phone.Tap(view));
			Idle();
		}

		protected static void Type(int id, string text) => Phone.Type(Find<EditText>(id), text);

		protected static void Swipe(SwipeDirection direction, float distance = 400, int ms = 100)
		{
			Phone.Swipe(direction, distance, ms);
			Idle();
		}

		protected static void Press(string button)
		{
			Phone.Press(button);
			Idle();
		}

		protected static Android.App.Dialog TopDialog => Phone.Dialogs.LastOrDefault();

		/// <summary>The list's rows, each read with the given text ids.</summary>
		protected static string[][] Rows(int listId, params int[] ids) => Phone.Invoke(() =>
		{
			var list = Find<ListView>(listId);
			return Enumerable.Range(0, list.ChildCount).Select(i => ids.Select(id => list.GetChildAt(i).FindViewById<TextView>(id).Text).ToArray()).ToArray();
		});

		protected static T Top<T>() where T : Android.App.Activity => Assert.IsType<T>(Phone.TopActivity);

		public void Dispose()
		{
			Phone.WaitForIdle();
			var errors = Phone.Errors;
			if (rebranded) ForgetConfiguration();
			own?.DisposeAsync().AsTask().Wait();
			try { Directory.Delete(Folder, true); } catch (Exception) { }
			Assert.Empty(errors);
		}
	}
}
