/*
 * A SOAP client proxy for a remote issue service that offers three operations: fetching lookup
 * tables, exchanging changed issues, and authenticating. Each synchronous method passes its
 * arguments to Invoke and casts the first result. Each Begin/End pair does the same through
 * BeginInvoke and EndInvoke. The synchronous methods are marked to send the
 * CredentialSoapHeaderValue field as a SOAP header, so callers set a CredentialSoapHeader holding
 * a username and password on that field before they make a call.
 */
namespace localhost {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="IssueVisionServicesSoap", Namespace="http://tempuri.org/IssueVision.Web/IssueVisionServices")]
    public class IssueVisionServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The SoapHeaderAttribute markings name this field as a string, so renaming it breaks the
        /// header binding.
        /// </summary>
        public CredentialSoapHeader CredentialSoapHeaderValue;

        /// <remarks/>
        public IssueVisionServices() {
            // This is the default endpoint. Callers can reassign Url before any call to reach
            // another server.
            this.Url = "http://localhost/IssueVisionWebMC/IssueVisionServices.asmx";
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IssueVision.Web/IssueVisionServices/GetLookupTables", RequestNamespace="http://tempuri.org/IssueVision.Web/IssueVisionServices", ResponseNamespace="http://tempuri.org/IssueVision.Web/IssueVisionServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public IVDataSet GetLookupTables() {
            // The operation takes no parameters, hence the empty argument array. The deserialized
            // return value comes back as element zero.
            object[] results = this.Invoke("GetLookupTables", new object[0]);
            return ((IVDataSet)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetLookupTables(System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult must be handed to EndGetLookupTables to collect the
            // result.
            return this.BeginInvoke("GetLookupTables", new object[0], callback, asyncState);
        }

        /// <remarks/>
        public IVDataSet EndGetLookupTables(System.IAsyncResult asyncResult) {
            // EndInvoke waits for completion if needed and rethrows any error from the call, so
            // the cast below runs only on success.
            object[] results = this.EndInvoke(asyncResult);
            return ((IVDataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IssueVision.Web/IssueVisionServices/SendReceiveIssues", RequestNamespace="http://tempuri.org/IssueVision.Web/IssueVisionServices", ResponseNamespace="http://tempuri.org/IssueVision.Web/IssueVisionServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public IVDataSet SendReceiveIssues(System.Data.DataSet changedIssues, System.DateTime lastAccessed) {
            // The arguments are serialized by position, so their order must match the method's
            // parameter list: changedIssues first, then lastAccessed.
            object[] results = this.Invoke("SendReceiveIssues", new object[] {
                        changedIssues,
                        lastAccessed});
            return ((IVDataSet)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSendReceiveIssues(System.Data.DataSet changedIssues, System.DateTime lastAccessed, System.AsyncCallback callback, object asyncState) {
            // Pass the same two arguments in the same order as the synchronous call, followed by
            // the callback and a state object for the caller.
            return this.BeginInvoke("SendReceiveIssues", new object[] {
                        changedIssues,
                        lastAccessed}, callback, asyncState);
        }

        /// <remarks/>
        public IVDataSet EndSendReceiveIssues(System.IAsyncResult asyncResult) {
            // The result is the same IVDataSet that the synchronous SendReceiveIssues returns.
            object[] results = this.EndInvoke(asyncResult);
            return ((IVDataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IssueVision.Web/IssueVisionServices/Authenticate", RequestNamespace="http://tempuri.org/IssueVision.Web/IssueVisionServices", ResponseNamespace="http://tempuri.org/IssueVision.Web/IssueVisionServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void Authenticate() {
            // No value is returned; a rejected call surfaces as an exception from Invoke.
            this.Invoke("Authenticate", new object[0]);
        }

        /// <remarks/>
        public System.IAsyncResult BeginAuthenticate(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Authenticate", new object[0], callback, asyncState);
        }

        /// <remarks/>
        public void EndAuthenticate(System.IAsyncResult asyncResult) {
            // Call this to complete the operation and observe any exception.
            this.EndInvoke(asyncResult);
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/IssueVision.Web/IssueVisionServices")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/IssueVision.Web/IssueVisionServices", IsNullable=false)]
    public class CredentialSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        /// <remarks/>
        public string Username;
        
        /// <remarks/>
        public string Password;
    }
}
