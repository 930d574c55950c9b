/*
 * Test page that turns the HTML, header and footer text boxes into a timestamped PDF file under
 * C:\Temp in two ways. Button1 converts in-process with NReco at 100 DPI. Button2 sends the same
 * inputs, with the same 30 and 40 margins, to the PDF service over basic HTTP at the
 * PdfGeneratorUrl app setting.
 */
using System;
using System.ServiceModel;
using Microsoft.VisualBasic;

namespace MeldaFen
{
    public partial class Test : System.Web.UI.Page
    {
        public Test()
        {
            this.Load += Page_Load;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Button1.Click += Button1_Click;
            Button2.Click += Button2_Click;
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
        }

        protected void Button1_Click(object sender, System.EventArgs e)
        {
            // The page converts only when the header box has text; otherwise the click does
            // nothing, even if HTML is present.
            if (tbHeader.Text.Length > 0)
            {
                try
                {
                    var converter = new NReco.PdfGenerator.HtmlToPdfConverter();
                    converter.License.SetLicenseKey("YOUR_LICENSE_OWNER", "YOUR_LICENSE_KEY");
                    converter.Margins.Bottom = 40;
                    converter.Margins.Top = 30;
                    converter.CustomWkHtmlArgs = "--dpi 100 --encoding UTF-8";
                    converter.PageHeaderHtml = tbHeader.Text;
                    converter.PageFooterHtml = tbFooter.Text;

                    // The file name uses the current time from two-digit year through
                    // milliseconds, so repeated clicks write separate files.
                    Microsoft.VisualBasic.FileIO.FileSystem.WriteAllBytes("C:\\Temp\\" + DateAndTime.Now.ToString("yyMMddHHmmssfff") + ".pdf",
                                   converter.GeneratePdf(tbHTML.Text), false);
                }
                catch (Exception ex)
                {
                    // Errors show as a browser alert; JavaScriptStringEncode with quotes turns the
                    // full exception text into a valid JavaScript string literal.
                    ClientScript.RegisterStartupScript(GetType(), "MsgBox", "alert(" + System.Web.HttpUtility.JavaScriptStringEncode(ex.ToString(), true) + ");", true);
                }
            }
        }

        protected void Button2_Click(object sender, System.EventArgs e)
        {
            byte[] pdf;
            string URL;
            BasicHttpBinding bh;
            EndpointAddress epa;

            URL = System.Web.Configuration.WebConfigurationManager.AppSettings["PdfGeneratorUrl"];
            bh = new BasicHttpBinding();
            epa = new EndpointAddress(URL);
            // Raised limits let large PDF replies and long strings past the binding's default size
            // limits.
            bh.MaxReceivedMessageSize = int.MaxValue;
            bh.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            bh.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            using (global::MeldaFen.MeldaFen.PdfGeneratorClient pdfgen = new global::MeldaFen.MeldaFen.PdfGeneratorClient(bh, epa))
            {
                pdf = pdfgen.GeneratePdfWithHeaderAndFooter(tbHTML.Text, tbHeader.Text, 30, tbFooter.Text, 40, false);
                pdfgen.Close();
            }

            // The _svc suffix separates service output from Button1's in-process files in the same
            // folder.
            Microsoft.VisualBasic.FileIO.FileSystem.WriteAllBytes("C:\\Temp\\" + DateAndTime.Now.ToString("yyMMddHHmmssfff") + "_svc" + ".pdf", pdf, false);
        }
    }
}
