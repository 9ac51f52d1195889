// Stand-in for Mono.Android's Android.App.Application: the application context and the UI thread's SynchronizationContext.
using System;
using System.Threading;
using Android.Content;

namespace Android.App
{
	public class Application : ContextWrapper
	{
		static Context context;
		public static Context Context => context ?? (context = new Application());
		public static SynchronizationContext SynchronizationContext => Android.Host.UiThread.Context;
	}
}
