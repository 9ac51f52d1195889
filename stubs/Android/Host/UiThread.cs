// Part of the Android stand-in's host side (not a real Android API): the device's one UI thread (Android's main looper) and its
// SynchronizationContext, plus what WaitForIdle needs to know: posted work pending, HTTP requests in flight, recent CPU use.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Threading;

namespace Android.Host
{
	internal sealed class UiThread : SynchronizationContext
	{
		static readonly Lazy<UiThread> instance = new Lazy<UiThread>(() => new UiThread());
		internal static UiThread Context => instance.Value;
		readonly BlockingCollection<(SendOrPostCallback, object)> queue = new BlockingCollection<(SendOrPostCallback, object)>();
		readonly Thread thread;
		int pending;
		internal long LastWork = Stopwatch.GetTimestamp();

		UiThread()
		{
			HttpWatch.Install();
			thread = new Thread(Loop) { IsBackground = true, Name = "UI thread" };
			thread.Start();
		}

		internal static bool IsCurrent => Thread.CurrentThread == Context.thread;
		internal static void Post(Action action) => Context.Post(_ => action(), null);
		internal bool Busy => Volatile.Read(ref pending) > 0;

		public override void Post(SendOrPostCallback d, object state)
		{
			Interlocked.Increment(ref pending);
			queue.Add((d, state));
		}

		public override void Send(SendOrPostCallback d, object state)
		{
			if (IsCurrent) { d(state); return; }
			Exception error = null;
			using (var done = new ManualResetEventSlim())
			{
				Post(_ => { try { d(state); } catch (Exception e) { error = e; } finally { done.Set(); } }, null);
				done.Wait();
			}
			if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
		}

		public override SynchronizationContext CreateCopy() => this;

		void Loop()
		{
			SetSynchronizationContext(this);
			Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en-US");
			foreach (var (d, state) in queue.GetConsumingEnumerable())
			{
				// An exception from posted work goes to Phone.Crashed and the loop moves on to the
				// next item, unlike Android, where an uncaught exception on the main thread ends
				// the app's process.
				try { d(state); }
				catch (Exception e) { Phone.Crashed(e); }
				finally { LastWork = Stopwatch.GetTimestamp(); Interlocked.Decrement(ref pending); }
			}
		}
	}

	/// <summary>Counts the HttpClient requests in flight, through the framework's HttpHandlerDiagnosticListener.</summary>
	sealed class HttpWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
	{
		internal static int InFlight;
		static int installed;
		internal static void Install() { if (Interlocked.Exchange(ref installed, 1) == 0) DiagnosticListener.AllListeners.Subscribe(new HttpWatch()); }
		public void OnNext(DiagnosticListener l)
		{
			if (l.Name == "HttpHandlerDiagnosticListener")
				l.Subscribe(this, name => name == "System.Net.Http.Request" || name == "System.Net.Http.Response");
		}
		public void OnNext(KeyValuePair<string, object> e)
		{
			if (e.Key == "System.Net.Http.Request") Interlocked.Increment(ref InFlight);
			else if (e.Key == "System.Net.Http.Response") { Interlocked.Decrement(ref InFlight); Interlocked.Exchange(ref UiThread.Context.LastWork, Stopwatch.GetTimestamp()); }
		}
		public void OnCompleted() { }
		public void OnError(Exception error) { }
	}
}
