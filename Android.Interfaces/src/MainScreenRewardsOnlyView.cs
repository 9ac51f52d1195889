/*
 * Builds the rewards-only main screen the first time View is read and wires three buttons that
 * each open a full-screen overlay. Each Show method resolves a new overlay from the Autofac
 * container, passing this screen as "mainScreen", slides it in and adds it to the root layout. The
 * overlay later calls the matching Hide method on this screen, which slides it out and removes it.
 * Each Hide method reads the field that its Show method sets, so it needs that Show to have run
 * first.
 */
using System;
using Autofac.Core;
using Library;
using Autofac;
using Android.Views;
using Android.Widget;
using Android.Views.Animations;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;

namespace Android.Interfaces
{
	using Animation = Android.Views.Animations.Animation;

	/// <summary>
	/// Main screen used when only rewards are on. It has three image buttons in place of gestures,
	/// so it has no gesture state, and SelectedLocation and HideOrderHistory do nothing.
	/// </summary>
	public class MainScreenRewardsOnlyView : IMainScreenView
	{
		public Activity MainActivity {get;set;}

		/// <summary>
		/// Root layout that every overlay is added to and removed from. It stays null until View is
		/// first read.
		/// </summary>
		RelativeLayout view;

		/// <summary>
		/// Each overlay field holds only the overlay of its kind that was opened most recently. The
		/// matching Hide removes just that instance, so an earlier copy replaced by a later Show
		/// can no longer be reached from here.
		/// </summary>
		IRewardsView rewardsView;

		IChooseStoreView storesView;

		IAccountView accountView;

		ImageButton rewardsImageButton;
		ImageButton accountImageButton;
		ImageButton storesImageButton;

		public RelativeLayout View
		{
			get
			{
				// The layout and its click handlers are built once. Later reads return the same
				// view, so no handler is attached twice.
				if (view == null) {
					LayoutInflater inflater = (LayoutInflater) AutofacApp.AppContext.GetSystemService (Context.LayoutInflaterService);
					view = (RelativeLayout)inflater.Inflate (Resource.Layout.MainScreenRewardsOnlyView, null);

					// The background goes onto a RelativeLayout as a background resource, not onto
					// an ImageView as on the no-rewards screen.
					view.FindViewById<RelativeLayout> (Resource.Id.backgroundViewImage).SetBackgroundResource (AutofacApp.AppConfiguration.BackgroundImageResource);
					view.FindViewById<ImageView> (Resource.Id.logoImage).SetImageResource (AutofacApp.AppConfiguration.LogoImageResource);

					// The buttons map directly to overlays: rewards opens the rewards screen,
					// account opens the account screen and stores opens the store list. No button
					// leads to ordering.
					rewardsImageButton = view.FindViewById<ImageButton> (Resource.Id.rewardsImageButton);
					rewardsImageButton.Click += (sender, e) => {
						ShowRewards();
					};

					accountImageButton = view.FindViewById<ImageButton> (Resource.Id.accountImageButton);
					accountImageButton.Click += (sender, e) => {
						ShowAccount();
					};

					storesImageButton = view.FindViewById<ImageButton> (Resource.Id.storesImageButton);
					storesImageButton.Click += (sender, e) => {
						ShowStores();
					};
						// Each button gets a pressed-state image and a default image. The empty
						// state array matches every state, so it has to be added after the pressed
						// state or it would hide the pressed one. This needs MainActivity set
						// before View is first read.
						StateListDrawable rewardsButtonDrawable = new StateListDrawable();
						rewardsButtonDrawable.AddState(new int[] { Android.Resource.Attribute.StatePressed }, MainActivity.Resources.GetDrawable(AutofacApp.AppConfiguration.RewardsOnlyRewardsButtonPressed));
						rewardsButtonDrawable.AddState(new int[] { }, MainActivity.Resources.GetDrawable(AutofacApp.AppConfiguration.RewardsOnlyRewardsButtonNormal));
						rewardsImageButton.SetBackgroundDrawable(rewardsButtonDrawable);

						StateListDrawable accountButtonDrawable = new StateListDrawable();
						accountButtonDrawable.AddState(new int[] { Android.Resource.Attribute.StatePressed }, MainActivity.Resources.GetDrawable(AutofacApp.AppConfiguration.RewardsOnlyAccountButtonPressed));
						accountButtonDrawable.AddState(new int[] { }, MainActivity.Resources.GetDrawable(AutofacApp.AppConfiguration.RewardsOnlyAccountButtonNormal));
						accountImageButton.SetBackgroundDrawable(accountButtonDrawable);

						StateListDrawable storesButtonDrawable = new StateListDrawable();
						storesButtonDrawable.AddState(new int[] { Android.Resource.Attribute.StatePressed }, MainActivity.Resources.GetDrawable(AutofacApp.AppConfiguration.RewardsOnlyStoresButtonPressed));
						storesButtonDrawable.AddState(new int[] { }, MainActivity.Resources.GetDrawable(AutofacApp.AppConfiguration.RewardsOnlyStoresButtonNormal));
						storesImageButton.SetBackgroundDrawable(storesButtonDrawable);
				}

				return view;
			}
		}

		void ShowRewards()
		{
			// A new rewards view is resolved on every tap, and nothing here stops a second one
			// from being added while the first is still showing.
			rewardsView = AutofacApp.Container.Resolve<IRewardsView> (new NamedParameter("mainScreen", this));
			Animation rewardsViewAppearAnimation = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideInFromRight);
			rewardsView.View.StartAnimation (rewardsViewAppearAnimation);
			// The view must be added before the LayoutParameters cast below, because the params
			// are RelativeLayout params only once the view is inside this layout. The four rules
			// then stretch the overlay over the whole root.
			view.AddView (rewardsView.View);
			// Authentication state is refreshed after the overlay is already in the layout.
			rewardsView.UpdateAuthentication ();

			((RelativeLayout.LayoutParams)rewardsView.View.LayoutParameters).AddRule (LayoutRules.AlignParentTop);
			((RelativeLayout.LayoutParams)rewardsView.View.LayoutParameters).AddRule (LayoutRules.AlignParentLeft);
			((RelativeLayout.LayoutParams)rewardsView.View.LayoutParameters).AddRule (LayoutRules.AlignParentRight);
			((RelativeLayout.LayoutParams)rewardsView.View.LayoutParameters).AddRule (LayoutRules.AlignParentBottom);
		}

		/// <summary>
		/// Unlike the no-rewards screen, there is no gesture flag to restore after closing, so only
		/// the animation and the removal happen here.
		/// </summary>
		public void HideRewards()
		{
			Animation rewardsViewDisappearAnimation = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideOutRight);
			rewardsView.View.StartAnimation (rewardsViewDisappearAnimation);
			// Removal happens in the same call that starts the slide-out, so the animation may not
			// be seen.
			view.RemoveView (rewardsView.View);
		}

		void ShowAccount()
		{
			accountView = AutofacApp.Container.Resolve<IAccountView> (new NamedParameter("mainScreen", this));
			// The account screen slides down here and slides out upward in HideAccount, unlike the
			// side slide used on the no-rewards screen.
			Animation accountViewAppearAnimation = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideInDown);
			accountView.View.StartAnimation (accountViewAppearAnimation);
			view.AddView (accountView.View);

			((RelativeLayout.LayoutParams)accountView.View.LayoutParameters).AddRule (LayoutRules.AlignParentTop);
			((RelativeLayout.LayoutParams)accountView.View.LayoutParameters).AddRule (LayoutRules.AlignParentLeft);
			((RelativeLayout.LayoutParams)accountView.View.LayoutParameters).AddRule (LayoutRules.AlignParentRight);
			((RelativeLayout.LayoutParams)accountView.View.LayoutParameters).AddRule (LayoutRules.AlignParentBottom);
		}

		public void HideAccount()
		{
			Animation accountViewDisappearAnimation = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideOutUp);
			accountView.View.StartAnimation (accountViewDisappearAnimation);
			view.RemoveView (accountView.View);
		}

		/// <summary>
		/// The store list slides up from the bottom, and HideStores slides it back down.
		/// </summary>
		void ShowStores()
		{
			storesView = AutofacApp.Container.Resolve<IChooseStoreView> (new NamedParameter ("mainScreen", this));
			Animation storesViewAppearAnimation = AnimationUtils.LoadAnimation (AutofacApp.AppContext, Resource.Animation.slideInUp);
			storesView.View.StartAnimation (storesViewAppearAnimation);
			view.AddView (storesView.View);
				
			((RelativeLayout.LayoutParams)storesView.View.LayoutParameters).AddRule (LayoutRules.AlignParentTop);
			((RelativeLayout.LayoutParams)storesView.View.LayoutParameters).AddRule (LayoutRules.AlignParentLeft);
			((RelativeLayout.LayoutParams)storesView.View.LayoutParameters).AddRule (LayoutRules.AlignParentRight);
			((RelativeLayout.LayoutParams)storesView.View.LayoutParameters).AddRule (LayoutRules.AlignParentBottom);

			// Locations are requested only after the overlay is placed and sized in the layout.
			storesView.UpdateLocations ();
		}

		public void HideStores()
		{
			Animation storesViewDisappearAnimation = AnimationUtils.LoadAnimation(AutofacApp.AppContext, Resource.Animation.slideOutDown);
			storesView.View.StartAnimation (storesViewDisappearAnimation);
			view.RemoveView (storesView.View);
		}

		/// <summary>
		/// The picked store is neither written to a file nor kept in a field, and no order button
		/// is shown, so a choice made in the store list leaves this screen unchanged.
		/// </summary>
		public void SelectedLocation(MerchantLocation merchantLocation)
		{
		}

		public void HideOrderHistory ()
		{
			
		}
	}
}
