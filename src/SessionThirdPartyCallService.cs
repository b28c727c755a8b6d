namespace SYRIVO.Sdk.Session.ThirdPartyCallCapability {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SessionThirdPartyCallSoapBinding", Namespace="http://telephony.example/2007/10/Session/ThirdPartyCall")]
    public class SessionThirdPartyCallService : System.Web.Services.Protocols.SoapHttpClientProtocol {
		/// <remarks/>
		public SessionThirdPartyCallService()
		{
			this.Url = SYRIVO.Sdk.Core.Configuration.resolveServiceEndpoint("SessionThirdPartyCall");
		}

        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
            }
        }
        
        /// <remarks/>
        public event endCallCompletedEventHandler endCallCompleted;
        private System.Threading.SendOrPostCallback endCallOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://telephony.example/2007/10/Session/ThirdPartyCall#endCall", RequestNamespace="http://telephony.example/2007/10/Session/ThirdPartyCall", ResponseNamespace="http://telephony.example/2007/10/Session/ThirdPartyCall", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("status")]
        public string endCall(string callId) {
			try {
            	object[] results = this.Invoke("endCall", new object[] {
                        callId});
            	return ((string)(results[0]));
			} catch(System.Web.Services.Protocols.SoapException e) {
				throw SYRIVO.Sdk.Core.ExceptionResolver.Instance.DeriveException(e);
			}
        }

        private void OnendCallOperationCompleted(object arg) {
            if ((this.endCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.endCallCompleted(this, new endCallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void endCallAsync(string callId) {
            this.endCallAsync(callId, null);
        }
        
        /// <remarks/>
        public void endCallAsync(string callId, object userState) {
            if ((this.endCallOperationCompleted == null)) {
                this.endCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnendCallOperationCompleted);
            }
            this.InvokeAsync("endCall", new object[] {
                        callId}, this.endCallOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event getCallInformationCompletedEventHandler getCallInformationCompleted;
        private System.Threading.SendOrPostCallback getCallInformationOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://telephony.example/2007/10/Session/ThirdPartyCall#getCallInformation", RequestNamespace="http://telephony.example/2007/10/Session/ThirdPartyCall", ResponseNamespace="http://telephony.example/2007/10/Session/ThirdPartyCall", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("callInformation")]
        public CallInformation getCallInformation(string callId) {
		try {
        	object[] results = this.Invoke("getCallInformation", new object[] {
                        callId});
        	return ((CallInformation)(results[0]));
			} catch(System.Web.Services.Protocols.SoapException e) {
				throw SYRIVO.Sdk.Core.ExceptionResolver.Instance.DeriveException(e);
			}
}

private void OngetCallInformationOperationCompleted(object arg) {
            if ((this.getCallInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCallInformationCompleted(this, new getCallInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void getCallInformationAsync(string callId) {
            this.getCallInformationAsync(callId, null);
        }
        
        /// <remarks/>
        public void getCallInformationAsync(string callId, object userState) {
            if ((this.getCallInformationOperationCompleted == null)) {
                this.getCallInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCallInformationOperationCompleted);
            }
            this.InvokeAsync("getCallInformation", new object[] {
                        callId}, this.getCallInformationOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event makeCallCompletedEventHandler makeCallCompleted;
        private System.Threading.SendOrPostCallback makeCallOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://telephony.example/2007/10/Session/ThirdPartyCall#makeCall", RequestNamespace="http://telephony.example/2007/10/Session/ThirdPartyCall", ResponseNamespace="http://telephony.example/2007/10/Session/ThirdPartyCall", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("callId")]
        public string makeCall(string callingParty, string calledParty, int dialTimeoutSec, int announcementType, string eventUrl) {
			try {
        	object[] results = this.Invoke("makeCall", new object[] {
                        callingParty,
                        calledParty,
                        dialTimeoutSec,
                        announcementType,
                        eventUrl});
        	return ((string)(results[0]));
			} catch(System.Web.Services.Protocols.SoapException e) {
				throw SYRIVO.Sdk.Core.ExceptionResolver.Instance.DeriveException(e);
			}
}

private void OnmakeCallOperationCompleted(object arg) {
            if ((this.makeCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.makeCallCompleted(this, new makeCallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void makeCallAsync(string callingParty, string calledParty, int dialTimeoutSec, int announcementType, string eventUrl) {
            this.makeCallAsync(callingParty, calledParty, dialTimeoutSec, announcementType, eventUrl, null);
        }
        
        /// <remarks/>
        public void makeCallAsync(string callingParty, string calledParty, int dialTimeoutSec, int announcementType, string eventUrl, object userState) {
            if ((this.makeCallOperationCompleted == null)) {
                this.makeCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmakeCallOperationCompleted);
            }
            this.InvokeAsync("makeCall", new object[] {
                        callingParty,
                        calledParty,
                        dialTimeoutSec,
                        announcementType,
                        eventUrl}, this.makeCallOperationCompleted, userState);
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        /// <remarks/>
        public delegate void endCallCompletedEventHandler(object sender, endCallCompletedEventArgs e);
        
        /// <remarks/>
        public class endCallCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            internal endCallCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            /// <remarks/>
            public string Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((string)(this.results[0]));
                }
            }
        }
        
        /// <remarks/>
        public delegate void getCallInformationCompletedEventHandler(object sender, getCallInformationCompletedEventArgs e);
        
        /// <remarks/>
        public class getCallInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            internal getCallInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            /// <remarks/>
            public CallInformation Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((CallInformation)(this.results[0]));
                }
            }
        }
        
        /// <remarks/>
        public delegate void makeCallCompletedEventHandler(object sender, makeCallCompletedEventArgs e);
        
        /// <remarks/>
        public class makeCallCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            internal makeCallCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            /// <remarks/>
            public string Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((string)(this.results[0]));
                }
            }
        }
    }
}
