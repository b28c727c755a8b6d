namespace SYRIVO.Sdk.Session.ThirdPartyCallCapability{
	using System;
	using System.Xml.Serialization;

    /// <summary>
    /// This class describes a third party call
    /// </summary>
    public class CallInformation {

        /// <summary>
        /// These fields hold the values read from the callInformation element in the
        /// getCallInformation response, matched by the XmlElement names below.
        /// </summary>
        private CallStatus callStatus;
        /// <summary>
        /// If the response has no startTime element, this keeps DateTime's default value rather
        /// than null.
        /// </summary>
        private DateTime startTime;
        private int duration;
        private CallTerminationCause callTerminationCause;
        private bool callConnected;
        
        /// <summary>
        /// Request call status for the call: CALL_INITIAL, CALL_CONNECTED, or CALL_TERMINATED
        /// </summary>
        [XmlElement(ElementName="callStatus")]
	    public CallStatus CallStatus { 
            get { return callStatus; }
            set { callStatus = value; }
        }

        /// <summary>
        /// Request date and time of call start.
        /// </summary>
	    [XmlElement(ElementName="startTime")]
	    public DateTime StartTime { 
            get { return startTime; }
            set { startTime = value; }
        }

        /// <summary>
        /// Request call duration in seconds.
        /// </summary>
	    [XmlElement(ElementName="duration")]
        public int Duration { 
            // Duration is a count of seconds held in an int; a missing element leaves it at 0.
            get { return duration; }
            set { duration = value; }
        }

        /// <summary>
        /// Request cause of call termination: CALLING_PARTY_UNAVAILABLE, CALLED_PARTY_UNAVAILABLE
        /// 			       	       	   , CALLING_PARTY_HUNG_UP, CALLED_PARTY_HUNG_UP
		///			       	       	   , CALL_TERMINATED_BY_CONTROLLER, CALL_NOT_TERMINATED.
        /// </summary>
	    [XmlElement(ElementName="callTerminationCause")]
        public CallTerminationCause CallTerminationCause {  
            // When the element is absent the field keeps the first enum member,
            // CallingPartyUnavailable, not CallNotTerminated, so check CallStatus before reading
            // this.
            get { return callTerminationCause; }
            set { callTerminationCause = value; }
        }

        /// <summary>
        /// This value will be populated with the XML element corresponding to property callConnected.
        /// </summary>
	    [XmlElement(ElementName="callConnected")]
	    public bool CallConnected { 
            // This is separate from CallStatus and defaults to false when the element is absent.
            get { return callConnected; }
            set { callConnected = value; }
        }
    }
}
