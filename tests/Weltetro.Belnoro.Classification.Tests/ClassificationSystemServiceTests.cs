/*
 * Checks that ClassificationSystemService looks up captions by code and system, gives text in the
 * current UI culture's language, and returns null for an empty code or a code with no entry in
 * that system.
 */
using System.Globalization;
using Xunit;

namespace Weltetro.Belnoro.Classification.Tests
{
	public class ClassificationSystemServiceTests
	{
		[Fact]
		public void GetCaptionReadsTheDefaultFile()
		{
			// Each test sets CurrentUICulture first, because the expected caption text depends on
			// it.
			CultureInfo.CurrentUICulture = new CultureInfo("en-US");
			IClassificationSystemService service = new ClassificationSystemService();
			Assert.Equal("Building - construction", service.GetCaption("300", ClassificationSystem.DIN276));
			Assert.Null(service.GetCaption("300", ClassificationSystem.DIN277));
			Assert.Null(service.GetCaption("", ClassificationSystem.DIN276));
		}

		[Fact]
		public void GetCaptionReadsTheCulturesFile()
		{
			CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
			var service = new ClassificationSystemService();
			Assert.Equal("Bauwerk - Technische Anlagen", service.GetCaption("400", ClassificationSystem.DIN276));
		}
	}
}
