using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Ixmetro.Belrebex.ZValue.Host;
using Ixmetro.Stubs;
using Xunit;

namespace Ixmetro.Belrebex.ZValue.Tests
{
	/// <summary>Starts App on the Forms platform stand-in and uses it as a user does, through the host's screen.</summary>
	internal sealed class Phone
	{
		public PhoneScreen Screen { get; } = new PhoneScreen();
		public string Home { get; private set; }

		public static Phone Start(string home = null)
		{
			CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("en-GB");
			home = home ?? Path.Combine(Path.GetTempPath(), "zvalue-" + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("IXMETRO_ZVALUE_HOME", home);
			FormsPlatform.Init();
			FormsPlatform.Start(new App());
			var phone = new Phone { Home = home };
			phone.Screen.Render();
			return phone;
		}

		public string Title => Screen.Title;
		public List<string> Texts => Screen.Texts;
		public List<string> Items => Screen.Usable.Select(PhoneScreen.Describe).ToList();

		/// <summary>The description of the first usable item that starts with the text given.</summary>
		public string Item(string start) => Items.FirstOrDefault(i => i.StartsWith(start)) ?? throw new Xunit.Sdk.XunitException($"no {start} on {Title}: {string.Join("; ", Items)}");

		/// <summary>Runs a command on the first item that starts with the text given; returns what the host answers.</summary>
		public string Do(string verb, string start, string value = null)
		{
			Item(start);
			string answer = Screen.Execute($"{verb} {Items.FindIndex(i => i.StartsWith(start)) + 1} {value}".TrimEnd());
			Screen.Render();
			return answer;
		}

		public void Tap(params string[] starts)
		{
			foreach (var start in starts)
			{
				Assert.Null(Do("tap", start));
			}
		}

		public void Back()
		{
			Screen.Execute("back");
			Screen.Render();
		}

		public void AnswerAlert(bool accept)
		{
			Assert.Null(Screen.Execute(accept ? "tap 1" : "tap 2"));
			Screen.Render();
		}
	}
}
