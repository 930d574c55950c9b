/*
 * WCF contract that turns an HTML string into PDF bytes, with optional header, footer, margins and
 * landscape.
 */
using System.ServiceModel;

namespace MeldaFen
{
    [ServiceContract()]
    public interface IPdfGenerator
    {
        [OperationContract()]
        byte[] GeneratePdf(string htmlDocument, bool RenderLandscape = false);

        [OperationContract()]
        byte[] GeneratePdfWithHeaderAndFooter(string htmlDocument, string Header, int TopMargin, string Footer, int BottomMargin, bool RenderLandscape = false);
    }
}
