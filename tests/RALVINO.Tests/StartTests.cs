using Android.Host;
using Android.Widget;
using Xunit;
using Id = Android.RALVINO.Resource.Id;

namespace AppTests
{
	public class StartTests : AppTest
	{
		public StartTests() => Start(typeof(Android.RALVINO.MainActivity).Assembly);

		[Fact]
		public void StartShowsTheDefaultMainScreen()
		{
			Assert.Empty(Phone.Dialogs);
			Assert.Equal("Choose a Store & Order", Find<Button>(Id.storeNameButton).Text);
			Assert.NotNull(Find<ImageButton>(Id.orderRoundButton));
			Assert.NotNull(Find<ImageView>(Id.tutorialOverlayImage));
			Assert.Null(Find<Button>(Id.infoButton));
			Assert.Empty(Phone.Errors);
		}

		[Fact]
		public void SwipeLeftOpensTheRewards()
		{
			DismissTutorial(Id.tutorialOverlayImage);
			Assert.True(Phone.Swipe(SwipeDirection.Left));
			Idle();
			Assert.Equal("How It Works", Find<Button>(Id.infoButton).Text);
			Assert.Equal(Android.Views.ViewStates.Visible, Find<RelativeLayout>(Id.nonAuthView).Visibility);
			Assert.Empty(Phone.Errors);
		}
	}
}
