// Not an Android API: the device program (the start). It launches the app as Android does, prints the screen, and reads
// the user's commands from stdin. Commands are static methods marked [Command] in any class of this program, so other
// files add theirs (e.g. WebCommands.cs): [Command("name <arg>", "what it does")] static void Name(string arg).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace StandIn.Device
{
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class CommandAttribute : Attribute
	{
		public CommandAttribute(string usage, string help) { Usage = usage; Help = help; }
		public string Usage { get; }
		public string Help { get; }
		public string Name => Usage.Split(' ')[0];
	}

	public static partial class Commands
	{
		static Dictionary<string, (CommandAttribute info, MethodInfo run)> table;
		static int logShown, startedShown, saidShown;
		static bool running = true;

		public static Dictionary<string, (CommandAttribute info, MethodInfo run)> Table => table ??= typeof(Commands).Assembly.GetTypes()
			.SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			.Select(m => (info: m.GetCustomAttribute<CommandAttribute>(), run: m)).Where(c => c.info != null)
			.ToDictionary(c => c.info.Name, c => c, StringComparer.OrdinalIgnoreCase);

		/// <summary>Runs one command line; false for an unknown command.</summary>
		public static bool Run(string line)
		{
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#")) return true;
			int space = line.IndexOf(' ');
			string name = space < 0 ? line : line.Substring(0, space), arg = space < 0 ? "" : line.Substring(space + 1).Trim();
			if (!Table.TryGetValue(name, out var command)) { Console.WriteLine($"unknown command '{name}' (try help)"); return false; }
			try { command.run.Invoke(null, new object[] { arg }); }
			catch (TargetInvocationException e) { Console.WriteLine($"{name}: {e.InnerException.Message}"); }
			ShowStarted();
			return true;
		}

		public static int Main(string[] args)
		{
			for (int i = 0; i < args.Length; i++)
				if (args[i] == "--data" && i + 1 < args.Length) DeviceState.DataFolder = Path.GetFullPath(args[++i]);
				else if (args[i] == "--sdk" && i + 1 < args.Length) DeviceState.SdkInt = int.Parse(args[++i]);
				else if (args[i] == "--notifications" && i + 1 < args.Length) DeviceState.NotificationsEnabled = args[++i] != "off";
			Console.WriteLine($"Device: Android {DeviceState.SdkInt}, data in {DeviceState.DataFolder}. Type 'help' for commands.");
			string link = args.LastOrDefault(a => a.Contains("://"));
			Alerts.Answer = null;
			Phone.AnswerPermission = null;
			Launch(link ?? "");
			string line;
			while (running && (line = Console.ReadLine()) != null)
			{
				Console.WriteLine("> " + line);
				Run(line);
			}
			if (running) Quit("");
			return 0;
		}

		static void ShowScreen() => Console.Write(Screen.Text());

		static void ShowStarted()
		{
			var started = DeviceState.StartedActivities;
			for (; startedShown < started.Count; startedShown++) Console.WriteLine("(the app started another app: " + started[startedShown] + ")");
			var said = DeviceState.Announcements;
			for (; saidShown < said.Count; saidShown++) Console.WriteLine("(TalkBack says: " + said[saidShown] + ")");
		}

		[Command("help", "list the commands")]
		static void Help(string arg)
		{
			foreach (var c in Table.Values.OrderBy(c => c.info.Name)) Console.WriteLine($"  {c.info.Usage,-28} {c.info.Help}");
		}

		[Command("screen", "print what the screen shows")]
		static void ScreenCommand(string arg) => ShowScreen();

		[Command("log [all]", "print the app's log lines since the last 'log' (or all)")]
		static void Log(string arg)
		{
			var lines = DeviceState.Log.ToList();
			foreach (var l in lines.Skip(arg == "all" ? 0 : logShown)) Console.WriteLine("  " + l);
			logShown = lines.Count;
		}

		[Command("launch [link]", "start the app from the launcher, or by a view intent with the link")]
		static void Launch(string arg) { Phone.Launch(arg.Length == 0 ? null : arg); ShowScreen(); }

		[Command("tap <text|id>", "tap the button, label, image or alert button showing the text (or with that AutomationId)")]
		static void Tap(string arg) { if (!Screen.Tap(arg)) Console.WriteLine($"nothing to tap at '{arg}'"); ShowScreen(); }

		[Command("flip <text|id>", "flip the switch (or the switch next to the label)")]
		static void Flip(string arg) { if (!Screen.Flip(arg)) Console.WriteLine($"no switch at '{arg}'"); ShowScreen(); }

		[Command("back", "press the back key")]
		static void Back(string arg) { Phone.Back(); ShowScreen(); }

		[Command("open <uri>", "open a link in the app (deep link / app link: a view intent)")]
		static void Open(string arg) { Phone.Open(arg); ShowScreen(); }

		[Command("pause", "home key: the app goes to the background")]
		static void Pause(string arg) { Phone.Home(); ShowScreen(); }

		[Command("resume", "bring the app back from the recent apps")]
		static void Resume(string arg) { Phone.BringToFront(); ShowScreen(); }

		[Command("network on|off", "turn the device's network on or off")]
		static void Network(string arg) { Phone.Network(arg != "off"); ShowScreen(); }

		[Command("notifications on|off", "the user allows or blocks the app's notifications in Android's settings")]
		static void Notifications(string arg) => DeviceState.NotificationsEnabled = arg != "off";

		[Command("fingerprints on|off", "the user enrols a fingerprint in Android's settings, or removes them")]
		static void Fingerprints(string arg) => DeviceState.FingerprintEnrolled = arg != "off";

		[Command("token <token>", "FCM gives the app a new registration token")]
		static void Token(string arg) => Phone.Token(arg);

		[Command("push key=value ...", "an FCM data message arrives")]
		static void Push(string arg) => Phone.Push(arg.Split(' ', StringSplitOptions.RemoveEmptyEntries)
			.Select(kv => kv.Split('=', 2)).ToDictionary(kv => kv[0], kv => kv.Length > 1 ? kv[1] : ""));

		[Command("answer alerts|prompts ask|yes|no", "how alerts and permission prompts are answered: left on screen (ask), or at once")]
		static void Answer(string arg)
		{
			var words = arg.Split(' ');
			bool? yes = words.Length > 1 && words[1] != "ask" ? words[1] == "yes" : (bool?)null;
			if (words[0] == "alerts") Alerts.Answer = yes == null ? null : (Func<Xamarin.Forms.Internals.AlertArguments, bool?>)(a => a.Accept != null ? yes : false);
			else Phone.AnswerPermission = yes == null ? null : (Func<PermissionRequest, bool?>)(r => yes);
		}

		[Command("talkback on|off", "turn the screen reader on or off (what it speaks is printed)")]
		static void TalkBack(string arg) => DeviceState.TalkBackOn = arg != "off";

		[Command("wait [seconds]", "let the app's background work run")]
		static void Wait(string arg) { MainLoop.RunUntil(() => false, arg.Length > 0 ? double.Parse(arg) : 2); Phone.Settle(); ShowScreen(); }

		[Command("quit", "close the app and end the program")]
		static void Quit(string arg) { Phone.Quit(); running = false; }
	}
}
