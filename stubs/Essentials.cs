// Stand-in for the phone's device APIs of Xamarin.Essentials (its netstandard build throws for each of
// them): only the members that the app calls. Preferences are kept in a file and FileSystem.CacheDirectory
// is a real folder, both below IXMETRO_ZVALUE_HOME (default: ~/.ixmetro-zvalue). Launcher and Share stand
// in for the phone's browser, file viewer and share sheet: they print what would be opened and keep a record.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
	public static class Preferences
	{
		static string FilePath => Path.Combine(DeviceStorage.Home, "preferences.txt");

		public static int Get(string key, int defaultValue) => Read().TryGetValue(key, out var v) && int.TryParse(v, out var i) ? i : defaultValue;
		public static bool Get(string key, bool defaultValue) => Read().TryGetValue(key, out var v) && bool.TryParse(v, out var b) ? b : defaultValue;
		public static string Get(string key, string defaultValue) => Read().TryGetValue(key, out var v) ? v : defaultValue;

		public static void Set(string key, int value) => Write(key, value.ToString());
		public static void Set(string key, bool value) => Write(key, value.ToString());
		public static void Set(string key, string value) => Write(key, value);

		// One "key=value" line a preference, the value escaped so that line breaks survive.
		static Dictionary<string, string> Read()
		{
			var values = new Dictionary<string, string>();
			if (File.Exists(FilePath))
			{
				foreach (var line in File.ReadAllLines(FilePath).Where(l => l.Contains("=")))
				{
					values[Uri.UnescapeDataString(line.Substring(0, line.IndexOf('=')))] = Uri.UnescapeDataString(line.Substring(line.IndexOf('=') + 1));
				}
			}
			return values;
		}

		static void Write(string key, string value)
		{
			var values = Read();
			values[key] = value ?? string.Empty;
			File.WriteAllLines(FilePath, values.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)));
		}
	}

	public static class FileSystem
	{
		public static string CacheDirectory => Directory.CreateDirectory(Path.Combine(DeviceStorage.Home, "cache")).FullName;
	}

	/// <summary>The folder that holds the preferences file and the cache, from IXMETRO_ZVALUE_HOME.</summary>
	public static class DeviceStorage
	{
		public static string Home
		{
			get
			{
				var home = Environment.GetEnvironmentVariable("IXMETRO_ZVALUE_HOME");
				if (string.IsNullOrEmpty(home))
				{
					home = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".ixmetro-zvalue");
				}
				return Directory.CreateDirectory(home).FullName;
			}
		}
	}

	public class ReadOnlyFile
	{
		public ReadOnlyFile(string fullPath) { FullPath = fullPath; }
		public string FullPath { get; }
	}

	public class ShareFile : ReadOnlyFile
	{
		public ShareFile(string fullPath) : base(fullPath) { }
	}

	public class OpenFileRequest
	{
		public ReadOnlyFile File { get; set; }
	}

	public class ShareFileRequest
	{
		public string Title { get; set; }
		public ShareFile File { get; set; }
		public System.Drawing.Rectangle PresentationSourceBounds { get; set; }
	}

	public static class Launcher
	{
		/// <summary>Every address or file handed to the browser, the file viewer or the share sheet, in order.</summary>
		public static List<string> Opened { get; } = new List<string>();

		public static Task OpenAsync(Uri uri) => Open("open", uri.ToString());
		public static Task OpenAsync(OpenFileRequest request) => Open("open", request.File.FullPath);

		internal static Task Open(string verb, string what)
		{
			Console.WriteLine($"{verb} {what}");
			Opened.Add(what);
			return Task.CompletedTask;
		}
	}

	public static class Share
	{
		public static Task RequestAsync(ShareFileRequest request) => Launcher.Open("share", request.File.FullPath);
	}

	public enum DisplayOrientation { Unknown, Portrait, Landscape }

	public struct DisplayInfo
	{
		public DisplayInfo(double width, double height, double density, DisplayOrientation orientation)
		{
			Width = width; Height = height; Density = density; Orientation = orientation;
		}
		public double Width { get; }
		public double Height { get; }
		public double Density { get; }
		public DisplayOrientation Orientation { get; }
	}

	/// <summary>A phone's display in portrait: 1080 x 2160 pixels at density 2.7, 400 x 800 device-independent units.</summary>
	public static class DeviceDisplay
	{
		public static DisplayInfo MainDisplayInfo { get; } = new DisplayInfo(1080, 2160, 2.7, DisplayOrientation.Portrait);
	}

	/// <summary>One instance a platform, so == compares them.</summary>
	public sealed class DevicePlatform
	{
		readonly string _Name;
		DevicePlatform(string name) { _Name = name; }
		public static DevicePlatform Android { get; } = new DevicePlatform("Android");
		public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");
		public static DevicePlatform UWP { get; } = new DevicePlatform("UWP");
		public override string ToString() => _Name;
	}

	/// <summary>One instance an idiom, so == compares them.</summary>
	public sealed class DeviceIdiom
	{
		readonly string _Name;
		DeviceIdiom(string name) { _Name = name; }
		public static DeviceIdiom Phone { get; } = new DeviceIdiom("Phone");
		public static DeviceIdiom Tablet { get; } = new DeviceIdiom("Tablet");
		public static DeviceIdiom Desktop { get; } = new DeviceIdiom("Desktop");
		public override string ToString() => _Name;
	}

	public static class DeviceInfo
	{
		public static DevicePlatform Platform => DevicePlatform.Android;
		public static DeviceIdiom Idiom => DeviceIdiom.Phone;
	}

	public static class AppInfo
	{
		/// <summary>The version of the app's assembly (the one that holds the running Application).</summary>
		public static string VersionString => Xamarin.Forms.Application.Current?.GetType().Assembly.GetName().Version.ToString(3) ?? string.Empty;
	}
}
