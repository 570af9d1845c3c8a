/*
 * Drives the app as a user would through Phone: age, weight, height, skier type and sole length
 * tiles are tapped in that order. Each test then checks the page title, the summary bar texts, the
 * stored AppData choices or what the Launcher opened. Every Phone.Start gets a new temporary home
 * unless an earlier Home is passed back in, which keeps Preferences and saved settings across a
 * restart. Items are matched by prefix, and the first match is used.
 */
using System.IO;
using System.Linq;
using Ixmetro.SkiBindingAdjustment.ISO11088WeightMethod;
using UglyToad.PdfPig;
using Xamarin.Essentials;
using Xunit;

namespace Ixmetro.Belrebex.ZValue.Tests
{
	public class JobTests
	{
		/// <summary>
		/// The five steps of a full calculation, in page order. The trailing slash in "Type II /"
		/// stops the prefix from also matching a Type III tile.
		/// </summary>
		static readonly string[] Calculation = { "[tile] 10 - 49 years", "[tile] 79 - 94 kg", "[tile] 179 - 194 cm", "[tile] Type II /", "[tile] 291 - 310 mm" };

		[Fact]
		public void FiveTapsShowTheLibrarysZValueAndTheFiveValuesInTheSummaryBar()
		{
			var phone = Phone.Start();
			phone.Tap(Calculation);

			Assert.Equal("Result", phone.Title);
			// The expected value comes from the library with the same five ranges the taps choose,
			// so the shown result is checked against the table itself.
			decimal expected = IWMCalculation.CalculatePresettingValue(IWMAgeRanges.From10To49, IWMHeightRanges.From179To194, IWMSoleLengthRanges.From291To310, IWMSkierTypes.II, IWMSkierTypeSupplements.None, IWMWeightRanges.From079To094);
			Assert.Equal(8m, expected);
			Assert.Contains("8.0", phone.Texts);
			// The summary bar's first five texts hold the choices. Ranges get a second line with
			// their unit, the age ends in years, and the skier type has no unit line.
			Assert.Equal(new[] { "10 - 49\nyears", "79 - 94 kg\nkg", "179 - 194 cm\ncm", "Type II", "291 - 310 mm\nmm" }, phone.Texts.Take(5));
		}

		[Fact]
		public void SkierTypePageOffersOnlyValidTypesAndEachExpertTileStoresItsOwnTypeAndSupplement()
		{
			var phone = Phone.Start();
			phone.Tap("[tile] 10 - 49 years", "[tile] 18 - 21 kg", "[tile] 110 - 119 cm");
			// The library refuses type III for 18 - 21 kg, so that tile is inactive. Tapping it
			// gives the host's refusal instead of null, and the page stays on Skier type.
			Assert.EndsWith("(inactive)", phone.Item("[tile] Type III /"));
			Assert.EndsWith("cannot be tapped", phone.Do("tap", "[tile] Type III /"));
			Assert.Equal("Skier type", phone.Title);

			// Expert mode is written to Preferences directly and only takes effect on a new start
			// with the same home.
			Preferences.Set("InExpertMode", true);
			phone = Phone.Start(phone.Home);
			phone.Tap("[tile] … - 9 years", "[tile] 36 - 41 kg", "[tile] 140 - 148 cm");
			// Under ten years the supplement tiles I- and III+ are inactive while the plain types
			// stay usable. Filtering on "[tile]" leaves out the summary bar buttons.
			Assert.Equal(new[] { "[tile] Type I- / Cautious skiing at slow speeds (inactive)", "[tile] Type I / Cautious skiing at slow speeds", "[tile] Type II / Moderate skiing at varied speeds",
				"[tile] Type III / Fast, aggressive skiing", "[tile] Type III+ / Fast, aggressive skiing (inactive)" }, phone.Items.Where(i => i.StartsWith("[tile]")));

			phone = Phone.Start(phone.Home);
			phone.Tap("[tile] 10 - 49 years", "[tile] 36 - 41 kg", "[tile] 140 - 148 cm", "[tile] Type III+");
			Assert.Equal((IWMSkierTypes.III, IWMSkierTypeSupplements.Plus), (AppData.CurrentUserData.TypeValue, AppData.CurrentUserData.TypeSupplementValue));
			Assert.Contains("Type III+", phone.Texts);
			phone.Back();
			Assert.EndsWith("(selected)", phone.Item("[tile] Type III+"));
			phone.Tap("[tile] Type I-");
			Assert.Equal((IWMSkierTypes.I, IWMSkierTypeSupplements.Minus), (AppData.CurrentUserData.TypeValue, AppData.CurrentUserData.TypeSupplementValue));
			phone.Back();
			// The slash keeps this prefix from matching Type I- or Type II. The stored supplement
			// returns to None.
			phone.Tap("[tile] Type I /");
			Assert.Equal((IWMSkierTypes.I, IWMSkierTypeSupplements.None), (AppData.CurrentUserData.TypeValue, AppData.CurrentUserData.TypeSupplementValue));
		}

		[Fact]
		public void SoleLengthsOutsideTheLibrarysValidRangeAreInactive()
		{
			var phone = Phone.Start();
			// LibraryTests gets a valid sole range of 150 to 270 mm for this skier. So every tile
			// from 271 - 290 mm up is inactive, while 251 - 270 mm still leads to Result.
			phone.Tap("[tile] 10 - 49 years", "[tile] 10 - 13 kg", "[tile] 90 - 99 cm", "[tile] Type I /");

			Assert.Equal("Sole length", phone.Title);
			var inactive = phone.Items.Where(i => i.StartsWith("[tile]") && i.EndsWith("(inactive)")).ToList();
			Assert.Equal(new[] { "[tile] 271 - 290 mm (inactive)", "[tile] 291 - 310 mm (inactive)", "[tile] 311 - 330 mm (inactive)", "[tile] 331 - 350 mm (inactive)", "[tile] 351 - … mm (inactive)" }, inactive);
			Assert.EndsWith("cannot be tapped", phone.Do("tap", "[tile] 311 - 330 mm"));
			phone.Tap("[tile] 251 - 270 mm");
			Assert.Equal("Result", phone.Title);
		}

		[Fact]
		public void SummaryBarReturnsToAnEarlierStepAndAWeightThatNoLongerFitsClearsTypeAndSole()
		{
			var phone = Phone.Start();
			phone.Tap("[tile] 10 - 49 years", "[tile] 79 - 94 kg", "[tile] 179 - 194 cm", "[tile] Type III /", "[tile] 291 - 310 mm");

			phone.Tap("[button] 79 - 94 kg");
			Assert.Equal("Weight", phone.Title);
			Assert.EndsWith("(selected)", phone.Item("[tile] 79 - 94 kg"));
			// The library refuses type III at 18 - 21 kg, so this weight clears the skier type and
			// the sole length but keeps the height. The app goes on to Height, and the cleared
			// steps show their step names again.
			phone.Tap("[tile] 18 - 21 kg");

			Assert.Equal("Height", phone.Title);
			Assert.Equal((IWMSkierTypes.None, IWMSoleLengthRanges.None), (AppData.CurrentUserData.TypeValue, AppData.CurrentUserData.SoleValue));
			Assert.Equal(new[] { "10 - 49\nyears", "18 - 21 kg\nkg", "179 - 194 cm\ncm", "Skier type", "Sole length" }, phone.Texts.Take(5));
		}

		[Fact]
		public void StartAgainReturnsToAnEmptyAgePage()
		{
			var phone = Phone.Start();
			phone.Tap(Calculation);
			phone.Tap("[button] Start again");

			Assert.Equal("Age", phone.Title);
			Assert.DoesNotContain(phone.Items, i => i.EndsWith("(selected)"));
			Assert.Equal(new[] { "Age", "Weight", "Height", "Skier type", "Sole length" }, phone.Texts.Take(5));
		}

		[Fact]
		public void PrintWritesTheDetailsResultAndSignatureToAPdfHandedToTheViewer()
		{
			var phone = Phone.Start();
			phone.Tap(Calculation);
			// The form's entries go into the PDF. The toolbar Print writes it to the home's cache
			// folder under a fixed name and hands the path to the Launcher.
			phone.Tap("[button] Print");
			phone.Do("type", "[entry] First name", "Anna");
			phone.Do("type", "[entry] Last name", "Muster");
			phone.Do("type", "[entry] City", "Munich");
			phone.Tap("[toolbar] Print");

			string pdf = Launcher.Opened.Last();
			Assert.Equal(Path.Combine(phone.Home, "cache", "Ixmetro Z-Value.pdf"), pdf);
			using (var document = PdfDocument.Open(pdf))
			{
				// Words are joined with single spaces so that phrases of several words, such as
				// the name or the Z value line, match as one string.
				string text = string.Join(" ", document.GetPages().SelectMany(p => p.GetWords()).Select(w => w.Text));
				Assert.Contains("Anna Muster", text);
				Assert.Contains("Munich", text);
				Assert.Contains("Z value : 8.0", text);
				Assert.Contains("I confirm that my details are correct", text);
				var words = document.GetPage(1).GetWords().ToList();
				// The default signature text fits the page's width, so it takes one row.
				Assert.Equal(words.Single(w => w.Text == "confirm").BoundingBox.Bottom, words.Single(w => w.Text == "me.").BoundingBox.Bottom);
			}

			phone.Back();
			Assert.Equal("Result", phone.Title);
			phone.Tap("[button] Print");
			Assert.Equal("[entry] First name: Anna", phone.Item("[entry] First name"));
		}

		[Fact]
		public void UnitsChangeTheTextsAndStaySetAfterARestartWithTheSignatureText()
		{
			var phone = Phone.Start();
			phone.Tap("[toolbar] Menu", "[button] Settings");
			phone.Do("pick", "[picker] Weight unit", "Pound");
			phone.Do("pick", "[picker] Height unit", "Feet");
			phone.Do("type", "[editor]", "Signed in the shop");
			phone.Back();
			// 148 - 174 lb is the 67 - 78 kg range and 5′6″ - 5′10″ ft is the 167 - 178 cm range,
			// as the descriptions in LibraryTests show.
			phone.Tap("[tile] 10 - 49 years", "[tile] 148 - 174 lb");
			Assert.Contains("148 - 174 lb\nlb", phone.Texts);
			Assert.Contains(phone.Items, i => i.StartsWith("[tile] 5′6″ - 5′10″ ft"));

			phone = Phone.Start(phone.Home);
			phone.Tap("[tile] 10 - 49 years");
			Assert.Contains(phone.Items, i => i.StartsWith("[tile] 148 - 174 lb"));
			Assert.Equal("Signed in the shop", AppData.SignatureText);
		}

		[Fact]
		public void ExpertModeOffClearsTheSupplementAndResetAsksFirst()
		{
			var phone = Phone.Start();
			phone.Tap("[toolbar] Menu", "[button] Settings");
			phone.Do("toggle", "[switch]");
			phone.Back();
			phone.Tap("[tile] 10 - 49 years", "[tile] 36 - 41 kg", "[tile] 140 - 148 cm", "[tile] Type III+");
			phone.Tap("[toolbar] Menu", "[button] Settings");
			// Turning expert mode off while III+ is chosen drops the supplement: the app returns
			// to Skier type with three plain tiles, none of them selected.
			phone.Do("toggle", "[switch]");
			phone.Back();
			Assert.Equal("Skier type", phone.Title);
			Assert.Equal(3, phone.Items.Count(i => i.StartsWith("[tile]")));
			Assert.DoesNotContain(phone.Items, i => i.EndsWith("(selected)"));
			Assert.Equal(IWMSkierTypeSupplements.None, AppData.CurrentUserData.TypeSupplementValue);

			phone.Tap("[toolbar] Menu", "[button] Settings");
			phone.Do("pick", "[picker] Weight unit", "Stone");
			phone.Do("toggle", "[switch]");
			phone.Do("type", "[editor]", "Changed");
			// Reset asks first. AnswerAlert(false) taps the second alert button and keeps Stone;
			// AnswerAlert(true) taps the first and restores every default, including the signature
			// text.
			phone.Tap("[button] Reset all settings");
			Assert.Equal("Reset", phone.Title);
			phone.AnswerAlert(false);
			Assert.EndsWith("selected: Stone", phone.Item("[picker] Weight unit"));
			phone.Tap("[button] Reset all settings");
			phone.AnswerAlert(true);
			Assert.EndsWith("selected: Kilogram", phone.Item("[picker] Weight unit"));
			Assert.EndsWith("selected: Centimetre", phone.Item("[picker] Height unit"));
			Assert.EndsWith(": off", phone.Item("[switch]"));
			Assert.Equal("[editor] : I confirm that my details are correct and that the release setting of my bindings was explained to me.", phone.Item("[editor]"));
			Assert.Equal((int)IWMWeightUnits.Kilogram, Preferences.Get("CurrentWeightUnit", 0));
		}

		[Fact]
		public void MenuOpensTheWebPagesAndTheAboutPage()
		{
			var phone = Phone.Start();
			// Menu buttons exist only while the menu is open, and the menu closes again after a
			// page is handed to the Launcher.
			Assert.DoesNotContain(phone.Items, i => i == "[button] News");
			phone.Tap("[toolbar] Menu", "[button] News");
			Assert.Equal("https://binding-vendor.example/index.php/en_news.html", Launcher.Opened.Last());
			Assert.DoesNotContain(phone.Items, i => i == "[button] News");
			phone.Tap("[toolbar] Menu", "[button] Trade fairs");
			Assert.Equal("https://binding-vendor.example/index.php/trade_fair_dates.html", Launcher.Opened.Last());

			phone.Tap("[toolbar] Menu", "[button] About");
			Assert.Equal("About", phone.Title);
			Assert.Contains("Version 1.0.0", phone.Texts);
			phone.Tap("[link] www.vendor-site.example");
			Assert.Equal("https://www.vendor-site.example/", Launcher.Opened.Last());
		}

		[Fact]
		public void BackReturnsToThePreviousStepAndTheNextChoiceGoesOnFromThere()
		{
			var phone = Phone.Start();
			phone.Tap("[tile] 10 - 49 years", "[tile] 49 - 57 kg");
			phone.Back();

			Assert.Equal("Weight", phone.Title);
			Assert.EndsWith("(selected)", phone.Item("[tile] 49 - 57 kg"));
			// The summary bar's weight button keeps the Weight page open. The next weight then
			// goes on to Height and replaces the shown value.
			phone.Tap("[button] 49 - 57 kg");
			Assert.Equal("Weight", phone.Title);
			phone.Tap("[tile] 58 - 66 kg");
			Assert.Equal("Height", phone.Title);
			Assert.Contains("58 - 66 kg\nkg", phone.Texts);
		}
	}
}
