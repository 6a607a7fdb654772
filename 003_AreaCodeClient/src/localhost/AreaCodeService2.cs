/*
 * A SOAP client for the area code service. Each method packs its arguments into an object array,
 * passes them with a web method name to the base class's Invoke, BeginInvoke or EndInvoke, and
 * casts the first element of the returned array to the declared type. The string overload and the
 * two-int overload share the C# name CheckForSplit but go over the wire as the messages
 * CheckForSplit and CheckForSplit1, and the attributes map the second to the CheckForSplit2
 * request element. Each Begin call is finished by handing its IAsyncResult to the matching End
 * call.
 */
namespace AreaCodeClient.localhost {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="AreaCodeService2Soap", Namespace="http://areacodes.example/webservices")]
    public class AreaCodeService2 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public AreaCodeService2() {
            // By default requests go to a service on the local machine, and callers can set Url to
            // another endpoint before calling.
            this.Url = "http://localhost/AreaCodeService2/AreaCodeService2.asmx";
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://areacodes.example/webservices/CheckForSplit", RequestNamespace="http://areacodes.example/webservices", ResponseNamespace="http://areacodes.example/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckForSplit(string strPhoneNumber) {
            object[] results = this.Invoke("CheckForSplit", new object[] {
                        strPhoneNumber});
            // A null result element comes back as null, which the form's click handler treats as
            // an unchanged number.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginCheckForSplit(string strPhoneNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckForSplit", new object[] {
                        strPhoneNumber}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string EndCheckForSplit(System.IAsyncResult asyncResult) {
            // EndInvoke waits until the call started by BeginCheckForSplit finishes and rethrows
            // any failure from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="CheckForSplit1")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://areacodes.example/webservices/CheckForSplit2", RequestElementName="CheckForSplit2", RequestNamespace="http://areacodes.example/webservices", ResponseElementName="CheckForSplit2Response", ResponseNamespace="http://areacodes.example/webservices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CheckForSplit2Result", IsNullable=false)]
        public int CheckForSplit(int iAreaCode, int iExchange) {
            // The name passed is the message name CheckForSplit1, not the C# name, which keeps
            // this overload apart from the string one when the base class looks up the method.
            object[] results = this.Invoke("CheckForSplit1", new object[] {
                        iAreaCode,
                        iExchange});
            // The unboxing cast needs a non-null int, and the return attribute marks the result
            // element as non-nullable.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginCheckForSplit1(int iAreaCode, int iExchange, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckForSplit1", new object[] {
                        iAreaCode,
                        iExchange}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public int EndCheckForSplit1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
    }
}
