// This program stands in for the phone: the device's screen and touch, on the Android stand-in. It starts an app and lets a person use it:
//   dotnet run --project stubs/Device -- PelreLix|RALVINO [--data DIR] [--location LAT,LON]
// The data folder (default ~/.takeaway-device) is kept between runs; the back end's address is the Library's setting (env TAKEAWAY_API_URL).
// The screen is printed each time the UI thread has gone idle; commands are read from stdin (see DeviceConsole); EOF or "quit" ends.
using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Android.Host;

namespace Device
{
	static class Program
	{
		static int Main(string[] args)
		{
			string app = null, data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".takeaway-device");
			double? lat = null, lon = null;
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
				else if (args[i] == "--location" && i + 1 < args.Length)
				{
					var p = args[++i].Split(',');
					if (p.Length != 2 || !double.TryParse(p[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var a) || !double.TryParse(p[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var b)) return Usage();
					lat = a; lon = b;
				}
				else if (app == null && Array.Exists(DeviceConsole.Apps, x => x.Equals(args[i], StringComparison.OrdinalIgnoreCase))) app = args[i];
				else return Usage();
			}
			if (app == null) return Usage();
			Console.OutputEncoding = System.Text.Encoding.UTF8;
			Console.WriteLine("back end: " + Library.Configuration.BASE_URL);
			Console.WriteLine("data: " + Path.GetFullPath(data) + (lat.HasValue ? ", location: " + lat.Value.ToString(CultureInfo.InvariantCulture) + "," + lon.Value.ToString(CultureInfo.InvariantCulture) : ""));
			var device = new DeviceConsole();
			string last = device.Start(app, Path.GetFullPath(data), lat, lon);
			Console.WriteLine(last);
			bool typed = !Console.IsInputRedirected;
			while (!Phone.Closed)
			{
				if (typed) Console.Write("> ");
				var read = Task.Run(Console.ReadLine);
				while (!read.Wait(500))
					if (Phone.WaitForIdle(1000))
					{
						var s = device.Render();
						if (s != last) { Console.WriteLine(); Console.WriteLine(last = s); if (typed) Console.Write("> "); }
					}
				var line = read.Result;
				if (line == null || line.Trim() == "quit") break;
				if (!typed) Console.WriteLine("> " + line);
				Console.WriteLine(device.Execute(line));
				last = device.Render();
			}
			Environment.Exit(0);
			return 0;
		}

		static int Usage()
		{
			Console.Error.WriteLine("usage: dotnet run --project stubs/Device -- PelreLix|RALVINO [--data DIR] [--location LAT,LON]");
			return 2;
		}
	}
}
