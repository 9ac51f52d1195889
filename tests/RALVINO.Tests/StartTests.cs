/*
 * Starts the app from the main activity's assembly and checks the first screen: no dialogs or
 * errors, the store prompt, a hidden order button, the tutorial overlay and no info button.
 */
using Android.Host;
using Android.Widget;
using Xunit;
using Id = Android.RALVINO.Resource.Id;

namespace AppTests
{
	public class StartTests : AppTest
	{
		/// <summary>
		/// xUnit creates a new instance for each test, so every fact runs against a freshly started
		/// app.
		/// </summary>
		public StartTests() => Start(typeof(Android.RALVINO.MainActivity).Assembly);

		[Fact]
		public void StartShowsTheDefaultMainScreen()
		{
			Assert.Empty(Phone.Dialogs);
			Assert.Equal("Choose a Store & Order", Find<Button>(Id.storeNameButton).Text);
			Assert.Equal(Android.Views.ViewStates.Invisible, Find<ImageButton>(Id.orderRoundButton).Visibility);
			Assert.NotNull(Find<ImageView>(Id.tutorialOverlayImage));
			Assert.Null(Find<Button>(Id.infoButton));
			Assert.Empty(Phone.Errors);
		}
	}
}
