namespace SYRIVO.Sdk.Session.ThirdPartyCallCapability{

	using SYRIVO.Sdk.Core;
	using System;
    /// <summary>
    /// A class for making calls and getting call details. Uses the third party service
    ///     call interface provided by the TM.
    /// </summary>
    public class SessionThirdPartyCallManager  {
	

		/// <summary>
		/// Every manager owns its own generated client, so each instance resolves its endpoint
		/// separately and shares no SOAP connection with other managers.
		/// </summary>
		SessionThirdPartyCallService sessionThirdPartyCallService;
	
		/// <summary>
		/// Constructor that creates a new instance of the object
		/// </summary>
		public SessionThirdPartyCallManager() {
			// The client constructor reads the "SessionThirdPartyCall" endpoint from
			// configuration, so that setting must exist before any manager is created.
			sessionThirdPartyCallService = new SessionThirdPartyCallService();		
		}
		
		/// <summary>
		/// A method to end a call from an SDK. Once this method has returned the session will end
		/// and a callb status notification will be sent
		/// </summary>
		/// <param name="callId">The call Id of the call to be terminated</param>
		public void EndCall(String callId) {
            // Validation runs before the SOAP request, so a bad callId fails locally without a
            // round trip to the service.
            ParameterValidation.Validate("callId", callId);
            // The status string returned by the service is not checked or passed back; a failure
            // reaches the caller only as the exception that ExceptionResolver derives from the
            // SoapException.
            sessionThirdPartyCallService.endCall(callId);
		}
		
		/// <summary>
		/// A method that returns a call detail record, including information about the call status, end
		/// time, duration and call termination cause, once the call has finished.
		/// </summary>
		/// <param name="callId">The call Id of the call </param>
		public CallInformation GetCallInformation(String callId) {
            ParameterValidation.Validate("callId", callId);
            // The record is returned exactly as deserialized, and GetCallInformation adds no check
            // of its own for an empty result.
            return sessionThirdPartyCallService.getCallInformation(callId);
		}
		
		/// <summary>
		/// A method that is used to make a call on a third party SDK.
		/// </summary>
		/// <param name="callingParty">The address of the calling party. This will be a web address if the call is wanting
		///                             to go via the PSTN
		/// </param>
		/// <param name="calledParty">The address of the called party </param>
		/// <param name="dialTimeoutSec">The amount of time the calling party will wait before hanging up if the call
		///                             has not connected</param>
		/// <param name="announcementType">A cosntant indicating the announcment type</param>
		/// <param name="eventUrl">The URL to be called when a call status notification is send</param>
		public ThirdPartyCall MakeCall(String callingParty, String calledParty, int dialTimeoutSec, int announcementType, string eventUrl) {
            ParameterValidation.Validate("callingParty", callingParty);
            ParameterValidation.Validate("calledParty", calledParty);
            ParameterValidation.Validate("announcementType", announcementType);
            // The eventUrl is only null-checked, not validated like the party addresses, so an
            // empty string is passed on to the service.
            ParameterValidation.CheckNotNull("eventUrl", eventUrl);

            // The returned object is built only after the service hands back a callId; if the
            // request fails, the exception propagates and no ThirdPartyCall is created.
            string callId = sessionThirdPartyCallService.makeCall(callingParty, calledParty, dialTimeoutSec, announcementType, eventUrl);
			ThirdPartyCall thirdPartyCall = new ThirdPartyCall();
			thirdPartyCall.CallingParty = callingParty;
			thirdPartyCall.CalledParty = calledParty;
			thirdPartyCall.DialTimeoutSec = dialTimeoutSec;
			thirdPartyCall.AnnouncementType = announcementType;
			thirdPartyCall.EventUrl = eventUrl;
			thirdPartyCall.CallId = callId;
			return thirdPartyCall;
		}

		/// <summary>
		/// A method that is used to make a call on a third party SDK.
		/// </summary>
		/// <param name="callingParty">The address of the calling party. This will be a web address if the call is wanting
		///                             to go via the PSTN
		/// </param>
		/// <param name="calledParty">The address of the called party </param>
		/// <param name="dialTimeoutSec">The amount of time the calling party will wait before hanging up if the call
		///                             has not connected</param>
		/// <param name="announcementType">A cosntant indicating the announcment type</param>
		public ThirdPartyCall MakeCall(String callingParty, String calledParty, int dialTimeoutSec, int announcementType) {
            ParameterValidation.Validate("callingParty", callingParty);
            ParameterValidation.Validate("calledParty", calledParty);
            ParameterValidation.Validate("announcementType", announcementType);

            // Without an eventUrl overload, an empty string is sent to the service in place of a
            // callback address, and EventUrl on the result stays null.
            string callId = sessionThirdPartyCallService.makeCall(callingParty, calledParty, dialTimeoutSec, announcementType, "");
			ThirdPartyCall thirdPartyCall = new ThirdPartyCall();
			thirdPartyCall.CallingParty = callingParty;
			thirdPartyCall.CalledParty = calledParty;
			thirdPartyCall.DialTimeoutSec = dialTimeoutSec;
			thirdPartyCall.AnnouncementType = announcementType;
			thirdPartyCall.CallId = callId;
			return thirdPartyCall;
		}

		 /// <summary>
		/// A method that is used to make a call on a third party SDK.
		/// </summary>
		/// <param name="callingParty">The address of the calling party. This will be a web address if the call is wanting
		///                             to go via the PSTN
		/// </param>
		/// <param name="calledParty">The address of the called party </param>
		/// <param name="announcementType">A cosntant indicating the announcment type</param>
		/// <param name="eventUrl">The URL to be called when a call status notification is send</param>
		public ThirdPartyCall MakeCall(String callingParty, String calledParty, int announcementType, string eventUrl) {
            ParameterValidation.Validate("callingParty", callingParty);
            ParameterValidation.Validate("calledParty", calledParty);
            ParameterValidation.Validate("announcementType", announcementType);
            ParameterValidation.CheckNotNull("eventUrl", eventUrl);

            // A dialTimeoutSec of 0 is sent here, which per ThirdPartyCall.DialTimeoutSec asks for
            // the profile default; DialTimeoutSec on the result stays 0.
            string callId = sessionThirdPartyCallService.makeCall(callingParty, calledParty, 0, announcementType, eventUrl);
			ThirdPartyCall thirdPartyCall = new ThirdPartyCall();
			thirdPartyCall.CallingParty = callingParty;
			thirdPartyCall.CalledParty = calledParty;
			thirdPartyCall.AnnouncementType = announcementType;
			thirdPartyCall.EventUrl = eventUrl;
			thirdPartyCall.CallId = callId;
			return thirdPartyCall;
		}

		/// <summary>
		/// A method that is used to make a call on a third party SDK.
		/// </summary>
		/// <param name="callingParty">The address of the calling party. This will be a web address if the call is wanting
		///                             to go via the PSTN
		/// </param>
		/// <param name="calledParty">The address of the called party </param>
		/// <param name="announcementType">A cosntant indicating the announcment type</param>
		public ThirdPartyCall MakeCall(String callingParty, String calledParty, int announcementType) {
            ParameterValidation.Validate("callingParty", callingParty);
            ParameterValidation.Validate("calledParty", calledParty);
            ParameterValidation.Validate("announcementType", announcementType);

            // Both defaults are applied: 0 for the timeout and an empty string for the callback
            // address.
            string callId = sessionThirdPartyCallService.makeCall(callingParty, calledParty, 0, announcementType, "");
			ThirdPartyCall thirdPartyCall = new ThirdPartyCall();
			thirdPartyCall.CallingParty = callingParty;
			thirdPartyCall.CalledParty = calledParty;
			thirdPartyCall.AnnouncementType = announcementType;
			thirdPartyCall.CallId = callId;
			return thirdPartyCall;
		}

		/// <summary>
		/// A method that is used to make a call on a third party SDK.
		/// </summary>
		/// <param name="callingParty">The address of the calling party. This will be a web address if the call is wanting
		///                             to go via the PSTN
		/// </param>
		/// <param name="calledParty">The address of the called party </param>
		public ThirdPartyCall MakeCall(String callingParty, String calledParty) {
            ParameterValidation.Validate("callingParty", callingParty);
            ParameterValidation.Validate("calledParty", calledParty);

            // announcementType is sent as 0 and is not validated here, unlike the overloads that
            // take it from the caller.
            string callId = sessionThirdPartyCallService.makeCall(callingParty, calledParty, 0, 0, "");
			ThirdPartyCall thirdPartyCall = new ThirdPartyCall();
			thirdPartyCall.CallingParty = callingParty;
			thirdPartyCall.CalledParty = calledParty;
			thirdPartyCall.CallId = callId;
			return thirdPartyCall;
		}
    }
}
