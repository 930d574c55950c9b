/*
 * Starts the PdfGenerator service in process at a fixed local address and calls it through
 * PdfGeneratorClient. It checks that a good request comes back as a PDF, and that a request with a
 * negative top margin comes back as error text rather than a fault.
 */
using System;
using System.ServiceModel;
using System.Text;
using Xunit;

namespace MeldaFen.Tests
{
    public class PdfGeneratorClientTests
    {
        [Fact]
        public void ClientCarriesTheMarginsToTheService()
        {
            var address = new Uri("http://127.0.0.1:8091/PdfServices/PdfGenerator.svc");
            var host = new ServiceHost(typeof(PdfGenerator));
            host.AddServiceEndpoint(typeof(IPdfGenerator), new BasicHttpBinding(), address);
            host.Open();
            try
            {
                // The default limit of 65536 bytes would reject a larger PDF reply, so the client
                // raises it to the maximum.
                var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
                using (var client = new global::MeldaFen.MeldaFen.PdfGeneratorClient(binding, new EndpointAddress(address)))
                {
                    PdfGeneratorTests.AssertPdf(client.GeneratePdfWithHeaderAndFooter(PdfGeneratorTests.Html, "<b>Header</b>", 30, "<i>Footer</i>", 40, false));

                    // A top margin of -5 makes the converter reject its -T argument, and the
                    // client receives the message as UTF-8 bytes.
                    var answer = Encoding.UTF8.GetString(client.GeneratePdfWithHeaderAndFooter(PdfGeneratorTests.Html, null, -5, null, 40, false));
                    Assert.Contains("Invalid argument(s) parsed to -T", answer);
                }
            }
            finally
            {
                // Closing the host in finally frees the port even when an assertion fails.
                host.Close();
            }
        }
    }
}
