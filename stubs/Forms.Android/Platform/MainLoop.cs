// Stands in for Android's main looper (the UI thread's message queue that Xamarin.Forms posts to): work posted here
// runs on the thread that pumps it, the device program or a test, which calls RunUntilIdle after each input.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace StandIn
{
	public sealed class MainLoop : SynchronizationContext
	{
		public static readonly MainLoop Instance = new MainLoop();
		/// <summary>How long the queue must stay empty (background work may still post) before the device counts as idle.</summary>
		public static TimeSpan Quiet = TimeSpan.FromMilliseconds(200);
		/// <summary>Raised on the main thread after each run of work (the device's "layout pass").</summary>
		public static event Action Drawn;

		readonly Queue<Action> queue = new Queue<Action>();
		readonly List<(DateTime due, Action work)> timers = new List<(DateTime, Action)>();
		long lastPost;
		public static int ThreadId { get; private set; } = Thread.CurrentThread.ManagedThreadId;
		public static bool IsMainThread => Thread.CurrentThread.ManagedThreadId == ThreadId;

		public static void Post(Action work)
		{
			lock (Instance.queue) { Instance.queue.Enqueue(work); Instance.lastPost = Stopwatch.GetTimestamp(); Monitor.PulseAll(Instance.queue); }
		}

		public static void PostDelayed(TimeSpan delay, Action work)
		{
			lock (Instance.queue) { Instance.timers.Add((DateTime.UtcNow + delay, work)); Monitor.PulseAll(Instance.queue); }
		}

		/// <summary>Drops the work not yet run (the app's process has ended).</summary>
		public static void Clear()
		{
			lock (Instance.queue) { Instance.queue.Clear(); Instance.timers.Clear(); }
		}

		public override void Post(SendOrPostCallback d, object state) => Post(() => d(state));
		public override void Send(SendOrPostCallback d, object state) { if (IsMainThread) d(state); else Post(() => d(state)); }
		public override SynchronizationContext CreateCopy() => this;

		/// <summary>Makes the calling thread the main thread: posted work, timers and awaits in UI code come back to it.</summary>
		public static void Attach()
		{
			ThreadId = Thread.CurrentThread.ManagedThreadId;
			SetSynchronizationContext(Instance);
		}

		/// <summary>Runs work on the main thread now, then until idle.</summary>
		public static void Run(Action work, double timeoutSeconds = 10)
		{
			Post(work);
			RunUntilIdle(timeoutSeconds);
		}

		/// <summary>Runs posted work and due timers until nothing has been posted for Quiet, or the timeout. False on timeout.</summary>
		public static bool RunUntilIdle(double timeoutSeconds = 10) => RunUntil(null, timeoutSeconds);

		/// <summary>Pumps until the condition holds (checked after each run of work) or, without one, until idle.</summary>
		public static bool RunUntil(Func<bool> condition, double timeoutSeconds = 10)
		{
			Attach();
			var end = DateTime.UtcNow.AddSeconds(timeoutSeconds);
			var me = Instance;
			while (true)
			{
				Action work = null;
				lock (me.queue)
				{
					if (me.queue.Count > 0) work = me.queue.Dequeue();
					else
					{
						var now = DateTime.UtcNow;
						int i = me.timers.FindIndex(t => t.due <= now);
						if (i >= 0) { work = me.timers[i].work; me.timers.RemoveAt(i); }
					}
				}
				if (work != null) { Execute(work); continue; }
				Drawn?.Invoke();
				if (condition != null && condition()) return true;
				lock (me.queue)
				{
					if (me.queue.Count > 0) continue;
					var now = DateTime.UtcNow;
					if (now >= end) return false;
					var quietFor = Stopwatch.GetElapsedTime(me.lastPost);
					bool timerSoon = me.timers.Exists(t => t.due - now < Quiet);
					if (condition == null && !timerSoon && quietFor >= Quiet) return true;
					Monitor.Wait(me.queue, TimeSpan.FromMilliseconds(20));
				}
			}
		}

		static void Execute(Action work)
		{
			try { work(); }
			catch (Exception e)
			{
				// Android would crash the app here; the device logs it as the OS does and goes on.
				string line = "E/AndroidRuntime: FATAL EXCEPTION: main " + e;
				lock (DeviceState.Log) DeviceState.Log.Add(line);
				Console.Error.WriteLine(line);
			}
		}
	}
}
