// Stand-in for the Forms platform of the Android head (it needs Xamarin.Android, which these machines lack).
// It lets Xamarin.Forms run without a device: Device.PlatformServices for Android (main-thread work runs at
// once, animations finish at once, named font sizes, text measured from its length), the phone idiom, system
// resources, and the device's part in showing a page: each page shown is laid out at a phone's size with
// IsPlatformEnabled set, and gets Appearing and Disappearing as Application.MainPage or its navigation stack
// changes. It draws nothing: the host in stubs/Host prints what a page shows.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Ixmetro.Stubs
{
	public static class FormsPlatform
	{
		/// <summary>The phone's screen in device-independent units (Xamarin.Essentials.DeviceDisplay / density).</summary>
		public static readonly Rectangle Screen = new Rectangle(0, 0, 400, 800);

		/// <summary>The alert that waits for an answer (Page.DisplayAlert), or null.</summary>
		public static AlertArguments PendingAlert { get; set; }

		static bool s_Initialized;
		static Page s_ShownPage;

		public static void Init()
		{
			if (s_Initialized)
			{
				return;
			}
			s_Initialized = true;
			Device.PlatformServices = new PlatformServices();
			Device.SetIdiom(TargetIdiom.Phone);
			Device.Info = new PhoneDeviceInfo();
			DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
			MessagingCenter.Subscribe<Page, AlertArguments>(typeof(FormsPlatform), Page.AlertSignalName, (page, alert) => PendingAlert = alert);
		}

		/// <summary>Starts the application as the Android head does: sends Start and shows its MainPage, and
		/// keeps showing the page on top as MainPage or the navigation stack changes.</summary>
		public static void Start(Application application)
		{
			Init();
			s_ShownPage = null;
			PendingAlert = null;
			application.PropertyChanged += (s, e) =>
			{
				if (e.PropertyName == nameof(Application.MainPage))
				{
					Watch(application.MainPage);
					ShowCurrentPage(application);
				}
			};
			Watch(application.MainPage);
			application.SendStart();
			ShowCurrentPage(application);
		}

		/// <summary>The page on top of the navigation stack of Application.Current.MainPage.</summary>
		public static Page CurrentPage
		{
			get
			{
				Page page = Application.Current?.MainPage;
				while (page is IPageContainer<Page> container && container.CurrentPage != null)
				{
					page = container.CurrentPage;
				}
				return page;
			}
		}

		static void Watch(Page mainPage)
		{
			if (mainPage is NavigationPage navigation)
			{
				navigation.Pushed += (s, e) => ShowCurrentPage(Application.Current);
				navigation.Popped += (s, e) => ShowCurrentPage(Application.Current);
				navigation.PoppedToRoot += (s, e) => ShowCurrentPage(Application.Current);
			}
		}

		static void ShowCurrentPage(Application application)
		{
			var page = CurrentPage;
			if (page == null || page == s_ShownPage)
			{
				return;
			}
			s_ShownPage?.SendDisappearing();
			s_ShownPage = page;
			var mainPage = application.MainPage;
			EnablePlatform(mainPage);
			mainPage.DescendantAdded -= OnDescendantAdded;
			mainPage.DescendantAdded += OnDescendantAdded;
			mainPage.Layout(Screen);
			mainPage.SendAppearing();
			page.SendAppearing();
		}

		static void OnDescendantAdded(object sender, ElementEventArgs e) => EnablePlatform(e.Element);

		static void EnablePlatform(Element element)
		{
			if (element is VisualElement visual)
			{
				visual.IsPlatformEnabled = true;
			}
			foreach (var child in element.Descendants())
			{
				if (child is VisualElement descendant)
				{
					descendant.IsPlatformEnabled = true;
				}
			}
		}

		sealed class PhoneDeviceInfo : Xamarin.Forms.Internals.DeviceInfo
		{
			static Xamarin.Essentials.DisplayInfo Display => Xamarin.Essentials.DeviceDisplay.MainDisplayInfo;

			public override Size PixelScreenSize => new Size(Display.Width, Display.Height);

			public override Size ScaledScreenSize => new Size(Display.Width / Display.Density, Display.Height / Display.Density);

			public override double ScalingFactor => Display.Density;
		}

		sealed class SystemResourcesProvider : ISystemResourcesProvider
		{
			public IResourceDictionary GetSystemResources() => new ResourceDictionary();
		}

		/// <summary>Runs every animation to its end inside the call that starts it.</summary>
		sealed class ImmediateTicker : Ticker
		{
			bool _Enabled;

			protected override void EnableTimer()
			{
				_Enabled = true;
				while (_Enabled)
				{
					SendSignals(1000);
				}
			}

			protected override void DisableTimer()
			{
				_Enabled = false;
			}
		}

		sealed class PlatformServices : IPlatformServices
		{
			public bool IsInvokeRequired => false;

			public string RuntimePlatform => Device.Android;

			public OSAppTheme RequestedTheme => OSAppTheme.Dark;

			public void BeginInvokeOnMainThread(Action action) => action();

			public Ticker CreateTicker() => new ImmediateTicker();

			public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

			public string GetHash(string input) => GetMD5Hash(input);

			public string GetMD5Hash(string input)
			{
				using (var md5 = MD5.Create())
				{
					return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
				}
			}

			public Color GetNamedColor(string name) => Color.Default;

			public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
			{
				switch (size)
				{
					case NamedSize.Micro: return 10;
					case NamedSize.Small: return 12;
					case NamedSize.Caption: return 12;
					case NamedSize.Medium: return 16;
					case NamedSize.Subtitle: return 16;
					case NamedSize.Large: return 20;
					case NamedSize.Title: return 24;
					case NamedSize.Header: return 32;
					default: return 14;
				}
			}

			/// <summary>Text takes 0.55 of its font size a character and 1.3 a line, wrapped at the width given.</summary>
			public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
			{
				string text = null;
				double fontSize = 14;
				switch (view)
				{
					case Label label: text = label.Text; fontSize = label.FontSize; break;
					case Button button: text = button.Text; fontSize = button.FontSize; break;
					case Entry entry: text = entry.Text ?? entry.Placeholder ?? string.Empty; fontSize = entry.FontSize; break;
					case Editor editor: text = editor.Text ?? string.Empty; fontSize = editor.FontSize; break;
					case Picker picker: text = picker.SelectedItem?.ToString() ?? string.Empty; fontSize = picker.FontSize; break;
				}
				if (text == null)
				{
					return new SizeRequest(new Size(view is Switch ? 50 : 0, view is Switch ? 30 : 0));
				}
				double charWidth = fontSize * 0.55, lineHeight = fontSize * 1.3;
				double width = 0;
				int lines = 0;
				foreach (var line in text.Split('\n'))
				{
					double lineWidth = line.Length * charWidth;
					int wrapped = double.IsInfinity(widthConstraint) || widthConstraint <= 0 ? 1 : Math.Max(1, (int)Math.Ceiling(lineWidth / widthConstraint));
					lines += wrapped;
					width = Math.Max(width, wrapped > 1 ? widthConstraint : lineWidth);
				}
				return new SizeRequest(new Size(Math.Max(width, view is Entry || view is Editor || view is Picker ? 100 : 0), Math.Max(lines, 1) * lineHeight), new Size(charWidth, lineHeight));
			}

			public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException("No network on this stand-in.");

			public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("No isolated storage on this stand-in.");

			public void OpenUriAction(Uri uri) => Xamarin.Essentials.Launcher.OpenAsync(uri);

			public void QuitApplication()
			{
			}

			public void StartTimer(TimeSpan interval, Func<bool> callback)
			{
				Timer timer = null;
				timer = new Timer(_ =>
				{
					if (!callback())
					{
						timer.Dispose();
					}
				}, null, interval, interval);
			}
		}
	}
}
