namespace MeldaFen.MeldaFen {
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MeldaFen.IPdfGenerator")]
    public interface IPdfGenerator {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPdfGenerator/GeneratePdf", ReplyAction="http://tempuri.org/IPdfGenerator/GeneratePdfResponse")]
        byte[] GeneratePdf(string htmlDocument, bool RenderLandscape);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPdfGenerator/GeneratePdf", ReplyAction="http://tempuri.org/IPdfGenerator/GeneratePdfResponse")]
        System.Threading.Tasks.Task<byte[]> GeneratePdfAsync(string htmlDocument, bool RenderLandscape);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPdfGenerator/GeneratePdfWithHeaderAndFooter", ReplyAction="http://tempuri.org/IPdfGenerator/GeneratePdfWithHeaderAndFooterResponse")]
        byte[] GeneratePdfWithHeaderAndFooter(string htmlDocument, string Header, int TopMargin, string Footer, int BottomMargin, bool RenderLandscape);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPdfGenerator/GeneratePdfWithHeaderAndFooter", ReplyAction="http://tempuri.org/IPdfGenerator/GeneratePdfWithHeaderAndFooterResponse")]
        System.Threading.Tasks.Task<byte[]> GeneratePdfWithHeaderAndFooterAsync(string htmlDocument, string Header, int TopMargin, string Footer, int BottomMargin, bool RenderLandscape);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PdfGeneratorClient : System.ServiceModel.ClientBase<global::MeldaFen.MeldaFen.IPdfGenerator>, global::MeldaFen.MeldaFen.IPdfGenerator {
        
        public PdfGeneratorClient() {
        }
        
        public PdfGeneratorClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PdfGeneratorClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PdfGeneratorClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PdfGeneratorClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public byte[] GeneratePdf(string htmlDocument, bool RenderLandscape) {
            return base.Channel.GeneratePdf(htmlDocument, RenderLandscape);
        }
        
        public System.Threading.Tasks.Task<byte[]> GeneratePdfAsync(string htmlDocument, bool RenderLandscape) {
            return base.Channel.GeneratePdfAsync(htmlDocument, RenderLandscape);
        }
        
        public byte[] GeneratePdfWithHeaderAndFooter(string htmlDocument, string Header, int TopMargin, string Footer, int BottomMargin, bool RenderLandscape) {
            return base.Channel.GeneratePdfWithHeaderAndFooter(htmlDocument, Header, TopMargin, Footer, BottomMargin, RenderLandscape);
        }
        
        public System.Threading.Tasks.Task<byte[]> GeneratePdfWithHeaderAndFooterAsync(string htmlDocument, string Header, int TopMargin, string Footer, int BottomMargin, bool RenderLandscape) {
            return base.Channel.GeneratePdfWithHeaderAndFooterAsync(htmlDocument, Header, TopMargin, Footer, BottomMargin, RenderLandscape);
        }
    }
}
