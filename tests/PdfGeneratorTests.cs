/*
 * Tests PdfGenerator directly, without a host. Each call answers bytes: either a PDF, recognised
 * by its header, or on failure the text of the error. Orientation is read back from the first
 * MediaBox in the file.
 */
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace MeldaFen.Tests
{
    public class PdfGeneratorTests
    {
        internal const string Html = "<html><body><h1>MeldaFen</h1></body></html>";

        // Width over height of the first page's box.
        internal static bool IsLandscape(byte[] pdf)
        {
            // The PDF is read as ASCII text so the regex can find the box; for example, "/MediaBox
            // [0 0 595 842]" gives 595 against 842, so the page is not landscape.
            var box = Regex.Match(Encoding.ASCII.GetString(pdf), @"/MediaBox \[0 0 ([\d.]+) ([\d.]+)\]");
            Assert.True(box.Success);
            return double.Parse(box.Groups[1].Value) > double.Parse(box.Groups[2].Value);
        }

        internal static void AssertPdf(byte[] answer)
        {
            // An answer shorter than four bytes makes GetString throw before the assertion runs.
            Assert.StartsWith("%PDF", Encoding.UTF8.GetString(answer, 0, 4));
        }

        [Fact]
        public void GeneratePdfAnswersAPortraitOrLandscapePdf()
        {
            var service = new PdfGenerator();

            var portrait = service.GeneratePdf(Html);
            AssertPdf(portrait);
            Assert.False(IsLandscape(portrait));

            // The second argument set to true asks for landscape, so the box's width must exceed
            // its height.
            var landscape = service.GeneratePdf(Html, true);
            AssertPdf(landscape);
            Assert.True(IsLandscape(landscape));
        }

        [Fact]
        public void GeneratePdfWithHeaderAndFooterAnswersAPdf()
        {
            AssertPdf(new PdfGenerator().GeneratePdfWithHeaderAndFooter(Html, "<b>Header</b>", 30, "<i>Footer</i>", 40));
        }

        [Fact]
        public void AFailedConversionAnswersTheErrorMessage()
        {
            // A negative top margin makes wkhtmltopdf refuse the -T value; the service returns
            // that refusal as the answer's bytes instead of throwing.
            var answer = Encoding.UTF8.GetString(new PdfGenerator().GeneratePdfWithHeaderAndFooter(Html, null, -5, null, 0));
            Assert.Contains("Invalid argument(s) parsed to -T", answer);
        }
    }
}
