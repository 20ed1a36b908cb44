#pragma warning disable 1591

namespace QuabeLor.Servers.pt.ixlavan.ghws {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// The ixlavan schedules web service (wsGestHorarios/Service.asmx): the list of the employees' services, which the
    /// scheduled SelectFromIXLAVAN gives them as their access rules. URL: the setting QuabeLor_Servers_pt_ixlavan_ghws_Service.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://tempuri.org/")]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public Service() {
            this.Url = global::QuabeLor.Servers.Properties.Settings.Default.QuabeLor_Servers_pt_ixlavan_ghws_Service;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getServicesList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public servicesList getServicesList() {
            object[] results = this.Invoke("getServicesList", new object[0]);
            return ((servicesList)(results[0]));
        }
    }
}
