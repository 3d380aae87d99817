#pragma warning disable 1591

namespace Dorvitec.Sms.HC.SmsAPIServer2 {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks>
    /// Gateway 2 answers each call with an XML string. Its address is set from the settings.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SmsAPI2Soap", Namespace="http://tempuri.org/")]
    public class SmsAPI2 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendMessage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SendMessage(string username, string password, string message, string numbers, string countryCode, string sender) {
            object[] results = this.Invoke("SendMessage", new object[] {
                        username,
                        password,
                        message,
                        numbers,
                        countryCode,
                        sender});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetXml_MessageTotal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetXml_MessageTotal(string username, string password) {
            object[] results = this.Invoke("GetXml_MessageTotal", new object[] {
                        username,
                        password});
            return ((string)(results[0]));
        }
    }
}

#pragma warning restore 1591
