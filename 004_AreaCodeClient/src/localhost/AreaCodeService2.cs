/*
 * SOAP client proxy for an area-code web service at a fixed local URL. It exposes two operations:
 * one takes a phone number string and returns a string, and one takes an area code and an exchange
 * as ints and returns an int. Each operation has a blocking form built on Invoke and a Begin/End
 * pair built on BeginInvoke/EndInvoke. The IAsyncResult returned by a Begin method must be handed
 * to the End method of the same operation.
 */
namespace AreaCodeClient.localhost {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="AreaCodeService2Soap", Namespace="http://areacodes.example/webservices")]
    public class AreaCodeService2 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public AreaCodeService2() {
            // Every call goes to this address unless a caller changes Url before calling.
            this.Url = "http://localhost/AreaCodeService2/AreaCodeService2.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://areacodes.example/webservices/CheckForSplit", RequestNamespace="http://areacodes.example/webservices", ResponseNamespace="http://areacodes.example/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string CheckForSplit(string strPhoneNumber) {
            // Arguments are serialized in array order into the wrapped literal request, and the
            // single return value comes back at index 0.
            object[] results = this.Invoke("CheckForSplit", new object[] {
                        strPhoneNumber});
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginCheckForSplit(string strPhoneNumber, System.AsyncCallback callback, object asyncState) {
            // Returns at once. The callback runs when the reply arrives, and asyncState is exposed
            // to it as IAsyncResult.AsyncState.
            return this.BeginInvoke("CheckForSplit", new object[] {
                        strPhoneNumber}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string EndCheckForSplit(System.IAsyncResult asyncResult) {
            // Waits for the call to complete and rethrows any exception or SOAP fault raised
            // during it.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This overload shares its C# name with the string version, so it is invoked under the
        /// message name CheckForSplit1. On the wire it uses the CheckForSplit2 request element and
        /// the CheckForSplit2Result return element.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="CheckForSplit1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://areacodes.example/webservices/CheckForSplit2", RequestElementName="CheckForSplit2", RequestNamespace="http://areacodes.example/webservices", ResponseElementName="CheckForSplit2Response", ResponseNamespace="http://areacodes.example/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [return: System.Xml.Serialization.XmlElementAttribute("CheckForSplit2Result", IsNullable=false)]
        public int CheckForSplit(int iAreaCode, int iExchange) {
            object[] results = this.Invoke("CheckForSplit1", new object[] {
                        iAreaCode,
                        iExchange});
            return ((int)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginCheckForSplit1(int iAreaCode, int iExchange, System.AsyncCallback callback, object asyncState) {
            // The operation name has to be CheckForSplit1, matching the MessageName above, or the
            // int overload would not be found.
            return this.BeginInvoke("CheckForSplit1", new object[] {
                        iAreaCode,
                        iExchange}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public int EndCheckForSplit1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
    }
}
