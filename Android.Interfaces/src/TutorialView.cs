/*
 * Lazily inflates a tutorial overlay whose image comes from the app configuration, and raises
 * TutorialDismissed when the overlay is tapped anywhere.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Gms;

namespace Android.Interfaces
{
	public class TutorialView : ITutorialView
	{
		public delegate void TutorialViewEventHandler();
		public event TutorialViewEventHandler TutorialDismissed;

		RelativeLayout view;

		public TutorialView()
		{

		}

		public View View
		{
			get
			{
				if (view == null)
				{
					LayoutInflater inflater = (LayoutInflater)AutofacApp.AppContext.GetSystemService(Context.LayoutInflaterService);
					view = (RelativeLayout)inflater.Inflate(Resource.Layout.TutorialView, null);

					var tutorialImage = view.FindViewById<ImageView>(Resource.Id.tutorialOverlayImage);
					tutorialImage.SetImageResource(AutofacApp.AppConfiguration.TutorialOverlayImageResource);

					// The view only signals the tap. Removing the overlay is left to the
					// subscriber, and with no subscriber a tap does nothing.
					view.Click += (sender, e) =>
					{
						if (TutorialDismissed != null)
						{
							TutorialDismissed();
						}
					};
				}
				return view;
			}
		}


	}
}
