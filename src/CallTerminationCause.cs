namespace SYRIVO.Sdk.Session.ThirdPartyCallCapability{
	using System.Xml.Serialization;

	/// <summary>
	/// Describes the reason for the clal being terminated
	/// </summary>
	public enum CallTerminationCause {

		/// <summary>
		/// The endpoint which includes the webservice address for the originator was not available
		/// </summary>
		[XmlEnum(Name="CALLING_PARTY_UNAVAILABLE")]
		CallingPartyUnavailable,
		
		/// <summary>
		/// The URL that the endpoint for the receiver was not available
		/// </summary>
		[XmlEnum(Name="CALLED_PARTY_UNAVAILABLE")]
		CalledPartyUnavailable,

		/// <summary>
		/// Caller has hung up after the call was connected
		/// </summary>
		[XmlEnum(Name="CALLING_PARTY_HUNG_UP")]
		CallingPartyHungUp,
		
		/// <summary>
		/// Callee has hung up after the call was connected
		/// </summary>
		[XmlEnum(Name="CALLED_PARTY_HUNG_UP")]
		CalledPartyHungUp,

		/// <summary>
		/// Call has been terminated by the controller
		/// </summary>
		[XmlEnum(Name="CALL_TERMINATED_BY_CONTROLLER")]
		CallTerminatedByController,
		
		/// <summary>
		/// Call not terminated yet
		/// </summary>
		[XmlEnum(Name="CALL_NOT_TERMINATED")]
		CallNotTerminated
	}
}
