/*
 * Builds and holds one process-wide Autofac container, plus static slots for the context, main
 * activity and fragment manager. GenerateBuilder must run first, since it creates the static
 * builder and fills it with configuration, domain, service and view registrations. Initialize,
 * called directly or by the first read of Container, builds the container and then stores a
 * blurred background image on the shared configuration.
 */
using Android.Content;
using Android.App;
using Android.Graphics;
using Autofac;
using Autofac.Builder;
using Library;
using System;

namespace Android.Interfaces
{
	public class AutofacApp
	{
		private static IAppConfiguration _appConfiguration;
		private static IContainer _container;
		private static ContainerBuilder builder;

		public AutofacApp ()
		{
		}

		/// <summary>
		/// Builds lazily through Initialize on first read; a container assigned through the setter
		/// skips that build.
		/// </summary>
		public static IContainer Container
		{
			get 
			{
				if (_container == null) {
					Initialize ();
				}
				return _container;
			}
			set 
			{
				_container = value;
			}
		}

		/// <summary>
		/// Cached after the first resolve, which matches the single-instance registration of the
		/// configuration.
		/// </summary>
		public static IAppConfiguration AppConfiguration
		{
			get 
			{
				if (_appConfiguration == null) 
				{
					_appConfiguration = Container.Resolve<IAppConfiguration>();
				}
				return _appConfiguration;
			}
		}

		public static Context AppContext { get; set; }

		public static Activity MainActivity { get; set; }



		/// <summary>
		/// Each call replaces the static builder, so Initialize builds from whichever builder was
		/// generated last.
		/// </summary>
		public static ContainerBuilder GenerateBuilder()
		{
			builder = new ContainerBuilder ();

			RegisterConfiguration ();
			RegisterDomainTypes ();
			RegisterServices ();
			RegisterUiTypes ();

			return builder;
		}

		/// <summary>
		/// Container must be assigned before PreloadImage, because PreloadImage reads
		/// AppConfiguration, which resolves through Container.
		/// </summary>
		public static void Initialize()
		{
			Container = builder.Build();
			PreloadImage ();
		}

		private static void RegisterConfiguration()
		{
			builder.RegisterType<AppConfiguration>().As<IAppConfiguration>().SingleInstance();
		}

		private static void RegisterDomainTypes()
		{
			builder.RegisterType<AuthenticationSession> ().As<IAuthenticationSession> ().SingleInstance ();

			builder.RegisterType<FileManager> ().As<IFileManager> ().SingleInstance ();
			builder.RegisterType<AndroidLocationManager> ().As<ILocationManager> ().SingleInstance ();

			builder.RegisterType<AuthenticationSessionStore> ().As<IAuthenticationSessionStore>().SingleInstance ();
		}

		private static void RegisterServices()
		{
			// Resolvable under every interface it implements, all sharing one instance.
			builder.RegisterType<AuthenticationService>().AsImplementedInterfaces().SingleInstance();
			builder.RegisterType<MerchantLocationService>().As<IMerchantLocationService>().SingleInstance();
			builder.RegisterType<RegisterPushService>().As<IRegisterPushService>().SingleInstance();
			builder.RegisterType<UserService>().As<IUserService>().SingleInstance();
			builder.RegisterType<AppService>().As<IAppService>().SingleInstance();
			builder.RegisterType<AccountService>().As<IAccountService>().SingleInstance();
		}

		/// <summary>
		/// No lifetime is given, so each resolve creates a new view, unlike the single-instance
		/// services above.
		/// </summary>
		private static void RegisterUiTypes()
		{
			builder.RegisterType<MainScreenView>().As<IMainScreenView>();

			builder.RegisterType<AccountView>().As<IAccountView>();
			builder.RegisterType<ChooseStoreView>().As<IChooseStoreView>();
			builder.RegisterType<SignInView>().As<ISignInView>();
			builder.RegisterType<OrderHistoryView>().As<IOrderHistoryView>();
			builder.RegisterType<RegisterView>().As<IRegisterView>();
			builder.RegisterType<RewardCardView>().As<IRewardCardView>();
			builder.RegisterType<RewardsView>().As<IRewardsView>();
			builder.RegisterType<TutorialView>().As<ITutorialView>();
			builder.RegisterType<AddRewardCardView>().As<IAddRewardCardView>();
		}

		public static FragmentManager FragmentManager { get; set; }

		static void PreloadImage()
		{
			// AppContext is not set yet here, so the resources come from the application context.
			Bitmap background = BitmapFactory.DecodeResource(Application.Context.Resources, AppConfiguration.BackgroundImageResource);
			// Stored on the shared configuration so later readers reuse it without blurring again.
			AppConfiguration.BlurredBackgroundImage = StackBlur.GetBlurredBitmap(background, 25);
		}
	}
}
