// Stand-in host for the Android head (it needs Xamarin.Android): starts the app on the Forms platform
// stand-in and shows its pages as text, reading the user's commands from standard input, one a line.
using System;
using Ixmetro.Stubs;

namespace Ixmetro.Belrebex.ZValue.Host
{
	internal static class Program
	{
		private static int Main()
		{
			FormsPlatform.Init();
			FormsPlatform.Start(new App());
			var screen = new PhoneScreen();
			Console.WriteLine(screen.Render());
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				if (line.Trim() == "quit")
				{
					break;
				}
				if (line.Trim().Length == 0)
				{
					continue;
				}
				Console.WriteLine("> " + line.Trim());
				var answer = screen.Execute(line);
				if (!string.IsNullOrEmpty(answer))
				{
					Console.WriteLine(answer);
				}
				Console.WriteLine(screen.Render());
			}
			return 0;
		}
	}
}
