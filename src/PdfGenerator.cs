/*
 * Implements the PDF contract with NReco's HtmlToPdfConverter. GeneratePdf forwards to
 * GeneratePdfWithHeaderAndFooter with no header or footer and zero margins. That method builds a
 * new converter on each call, sets DPI, encoding and margins, adds the optional header, footer and
 * landscape orientation, then converts the HTML.
 */
using System;
using NReco.PdfGenerator;

namespace MeldaFen
{
    public class PdfGenerator : IPdfGenerator
    {
        public PdfGenerator()
        {
        }

        public byte[] GeneratePdf(string htmlDocument, bool RenderLandscape = false)
        {
            return GeneratePdfWithHeaderAndFooter(htmlDocument, null, 0, null, 0, RenderLandscape);
        }

        public byte[] GeneratePdfWithHeaderAndFooter(string htmlDocument, string Header, int TopMargin, string Footer, int BottomMargin, bool RenderLandscape = false)
        {
            try
            {
                var pdfConverter = new HtmlToPdfConverter();

                pdfConverter.License.SetLicenseKey("YOUR_LICENSE_OWNER", "YOUR_LICENSE_KEY");

                pdfConverter.CustomWkHtmlArgs = "--dpi 200 --encoding UTF-8";

                pdfConverter.Margins.Top = TopMargin;
                pdfConverter.Margins.Bottom = BottomMargin;

                // A null or empty header leaves the converter's header setting unchanged; the
                // footer check below works the same way.
                if (!string.IsNullOrEmpty(Header))
                {
                    pdfConverter.PageHeaderHtml = Header;
                }

                if (!string.IsNullOrEmpty(Footer))
                {
                    pdfConverter.PageFooterHtml = Footer;
                }

                if (RenderLandscape)
                {
                    pdfConverter.Orientation = PageOrientation.Landscape;
                }

                return pdfConverter.GeneratePdf(htmlDocument);
            }
            catch (Exception ex)
            {
                // Any exception is returned as the UTF-8 bytes of its message, in the same shape
                // as a PDF, so the caller receives no fault.
                return System.Text.Encoding.UTF8.GetBytes(ex.Message);
            }
        }
    }
}
