namespace SYRIVO.Sdk.Session.ThirdPartyCallCapability{
    /// <summary>
    /// This class encapsualtes the make call parameters and call id and
	/// provides functionality to update the status of a third party call and end the call
	/// </summary>
	public class ThirdPartyCall {
        /// <summary>
        /// All fields are plain settable values; MakeCall fills them from its own arguments, not
        /// from anything the service returns except the callId.
        /// </summary>
        private string callId;
        private string callingParty;
        private string calledParty;
        /// <summary>
        /// This stays null until UpdateCallStatus is called; MakeCall does not fill it in.
        /// </summary>
        private CallInformation callInformation;
        private int dialTimeoutSec;
        private int announcementType;
        private string eventUrl;

        /// <summary>
        /// The ID of the call. 
        /// </summary>
	    public string CallId {
		    get{return callId;}
		    set{callId=value;}
	    }

        /// <summary>
        /// The address of the calling party.     
        /// </summary>
	    public string CallingParty {
		    get{return callingParty;}
		    set{callingParty=value;}
	    }

        /// <summary>
        /// The address of the called party. 
        /// </summary>
	    public string CalledParty {
		    get{return calledParty;}
		    set{calledParty=value;}
	    }

        /// <summary>
        /// The call related details 
        /// </summary>
	    public CallInformation CallInformation {
		    get{return callInformation;}
		    set{callInformation=value;}
	    }

        /// <summary>
        /// A time-out (in seconds) for calling party alerting.  
        ///   If a positive value is set then it will take priority
        /// over the value specified in the profile for the parties
        ///   If zero the default value from the profile will be used.
        /// </summary>
 	    public int DialTimeoutSec {
		    // Per the summary above, for example 30 overrides the profile value while 0 keeps the
		    // profile default.
		    get{return dialTimeoutSec;}
		    set{dialTimeoutSec=value;}
	    }

        /// <summary>
        /// The code used to reference the announcement that is played to the calling party.
        /// </summary>
	    public int AnnouncementType {
		    get{return announcementType;}
		    set{announcementType=value;}
	    }

        /// <summary>
        /// The URL to be called when a call status notification is sent.
        /// </summary>
	    public string EventUrl {
		    get{return eventUrl;}
		    set{eventUrl=value;}
	    }



		/// <summary>
		/// Every ThirdPartyCall, including each one built inside MakeCall, creates its own manager
		/// and so its own SOAP client and endpoint lookup.
		/// </summary>
		SessionThirdPartyCallManager mySessionThirdPartyCallManager = new SessionThirdPartyCallManager();


		/// <summary>
		/// Constructor that creates a third party call 
		/// </summary>
		public ThirdPartyCall() {
		}

		/// <summary>
		/// Constructor that creates a third party call 
		/// </summary>
	    ///	<param name="callingParty"> The address of the calling party. </param>
	    ///	<param name="calledParty"> The address of the called party. </param>
	    ///	<param name="dialTimeoutSec"> A time-out (in seconds) for calling party alerting. If a positive value is set then it will take priority
        /// over the value specified in the profile for the parties. If zero the default value from the profile will be used. </param>
		public ThirdPartyCall ( string callingParty, string calledParty, int dialTimeoutSec ) {
			// These constructors only store values; no call is placed until the values are passed
			// to SessionThirdPartyCallManager.MakeCall.
			CallingParty = callingParty;
			CalledParty = calledParty;
			DialTimeoutSec = dialTimeoutSec;
		}

		/// <summary>
		/// Constructor that creates a third party call 
		/// </summary>
	    ///	<param name="callingParty"> The address of the calling party. </param>
	    ///	<param name="calledParty"> The address of the called party. </param>
	    ///	<param name="dialTimeoutSec"> A time-out (in seconds) for calling party alerting. If a positive value is set then it will take priority over the value specified in the profile for the parties. If zero the default value from the profile will be used. </param>
	    ///	<param name="eventUrl"> The URL to be called after a successful call has completed. </param>
		public ThirdPartyCall ( string callingParty, string calledParty, int dialTimeoutSec, string eventUrl ) {
			CallingParty = callingParty;
			CalledParty = calledParty;
			DialTimeoutSec = dialTimeoutSec;
			EventUrl = eventUrl;
		}

		/// <summary>
		/// Constructor that creates a third party call 
		/// </summary>
	    ///	<param name="callingParty"> The address of the calling party. </param>
	    ///	<param name="calledParty"> The address of the called party. </param>
	    ///	<param name="eventUrl"> The URL to be called after a successful call has completed. </param>
		public ThirdPartyCall ( string callingParty, string calledParty, string eventUrl ) {
			CallingParty = callingParty;
			CalledParty = calledParty;
			EventUrl = eventUrl;
		}

		/// <summary>
		/// Constructor that creates a third party call 
		/// </summary>
	    ///	<param name="callingParty"> The address of the calling party. </param>
	    ///	<param name="calledParty"> The address of the called party. </param>
		public ThirdPartyCall ( string callingParty, string calledParty ) {
			CallingParty = callingParty;
			CalledParty = calledParty;
		}


		/// <summary>
		/// A method to update the call status. The new status
		/// will be available using the CallInformation property of this object
		/// </summary>
		public void UpdateCallStatus()
		{			
			// A null or invalid callId is rejected by the manager's validation, so this works only
			// on an object whose CallId came from MakeCall or was set by hand. Each call replaces
			// the previous snapshot.
			callInformation = mySessionThirdPartyCallManager.GetCallInformation(callId);
		}	
		
		/// <summary>
		/// A method that terminates the call, invokes the EndCall method of the 
		/// Session third party call manager.
		/// </summary>
		public void EndCall()
		{
			// The service status string is discarded, and callInformation is left unchanged; call
			// UpdateCallStatus afterwards to see the ended state.
			mySessionThirdPartyCallManager.EndCall(callId);
		}	

	}
}
