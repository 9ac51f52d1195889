/*
 * Starts the PelreLix app with a back end of its own and checks what happens at start. With no
 * newer version listed, the app reaches the main screen. Otherwise a required-update dialog either
 * opens the install link or closes the app. StartWithNewerVersionListed writes the shipped
 * back-end data, plus an extra version for this app, to a temporary file and starts on that file.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Android.Host;
using Android.Widget;
using Xunit;
using Id = Android.PelreLix.Resource.Id;

namespace AppTests
{
	public class StartTests : AppTest
	{
		static readonly System.Reflection.Assembly App = typeof(Android.PelreLix.MainActivity).Assembly;
		const string Required = "There is a newer version of this app which is required to continue.";

		/// <summary>Starts on the shipped back-end data with a newer version than the manifest's 1.0 listed for the app.</summary>
		void StartWithNewerVersionListed()
		{
			var data = JsonNode.Parse(File.ReadAllText(Backend.BackendHost.DefaultDataFile));
			// Adds version 1.1 to this app's entry, so the back end lists it as newer than the
			// installed 1.0.
			data["Apps"].AsArray().First(a => (string)a["AppIdentifier"] == "pelrelix-android")["AppVersions"].AsArray().Add(new JsonObject { ["Version"] = "1.1" });
			var file = Path.GetTempFileName();
			File.WriteAllText(file, data.ToJsonString());
			Start(App, file);
			File.Delete(file);
		}

		[Fact]
		public void StartWithNoNewerVersionGoesToTheMainScreenWithoutRewards()
		{
			Start(App);
			Assert.Empty(Phone.Dialogs);
			Assert.Equal("Choose a Store & Order", Find<Button>(Id.storeNameButton).Text);
			DismissTutorial(Id.tutorialOverlayImage);
			// After the swipe there is no info button on the screen, while the change-password
			// button is present.
			Assert.True(Phone.Swipe(SwipeDirection.Left));
			Idle();
			Assert.Null(Find<Button>(Id.infoButton));
			Assert.NotNull(Find<Button>(Id.changePasswordButton));
			Assert.Empty(Phone.Errors);
		}

		[Fact]
		public void NewerVersionPromptsUpdateThatOpensTheInstallLink()
		{
			StartWithNewerVersionListed();
			var prompt = Assert.Single(Phone.Dialogs);
			Assert.Equal(Required, prompt.Message);
			Phone.Press("Update");
			Idle();
			Assert.Equal("https://play.google.com/store/apps/details?id=pelrelix.android", Assert.Single(Phone.BrowserUrls));
			Assert.False(Phone.Closed);
		}

		[Fact]
		public void NewerVersionPromptCancelClosesTheApp()
		{
			StartWithNewerVersionListed();
			Assert.Equal(Required, Assert.Single(Phone.Dialogs).Message);
			Phone.Press("Cancel");
			Idle();
			Assert.True(Phone.Closed);
			Assert.Empty(Phone.BrowserUrls);
		}

		[Fact]
		public void PushTokenReachesTheBackEnd()
		{
			var log = new StringWriter();
			var console = Console.Out;
			// A synchronized writer captures console output during the start. The original writer
			// is restored even if Start throws.
			Console.SetOut(TextWriter.Synchronized(log));
			try { Start(App); }
			finally { Console.SetOut(console); }
			// \S+ matches whatever token the app sends.
			Assert.Matches(@"push token \S+ registered for pelrelix-android ", log.ToString());
		}
	}
}
