/*
 * Starts the app on a fresh home directory set through IXMETRO_ZVALUE_HOME and checks that it
 * opens on Age with its three age tiles in order. The assembly attribute runs tests one at a time,
 * so no other test changes that process-wide variable meanwhile.
 */
using System;
using System.IO;
using System.Linq;
using Ixmetro.Belrebex.ZValue.Model;
using Ixmetro.Stubs;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ixmetro.Belrebex.ZValue.Tests
{
	public class AppStartTests
	{
		[Fact]
		public void AppStartsOnTheAgePageWithItsThreeAgeTiles()
		{
			Environment.SetEnvironmentVariable("IXMETRO_ZVALUE_HOME", Path.Combine(Path.GetTempPath(), "zvalue-" + Guid.NewGuid().ToString("N")));
			FormsPlatform.Init();
			FormsPlatform.Start(new App());

			var page = FormsPlatform.CurrentPage;
			Assert.Equal("Age", page.Title);
			var tiles = page.Descendants().OfType<Frame>().Select(f => f.BindingContext).OfType<GridItem>().ToList();
			Assert.Equal(new[] { "… - 9 years", "10 - 49 years", "50 - … years" }, tiles.Select(t => t.Name));
		}
	}
}
