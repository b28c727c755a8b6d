namespace SYRIVO.Sdk.Session.ThirdPartyCallCapability{
	/// <summary>
	/// Describes the reason for the clal being terminated
	/// </summary>
	public enum CallTerminationCause {

		/// <summary>
		/// The endpoint which includes the webservice address for the originator was not available
		/// </summary>
		CallingPartyUnavailable,
		
		/// <summary>
		/// The URL that the endpoint for the receiver was not available
		/// </summary>
		CalledPartyUnavailable,

		/// <summary>
		/// Caller has hung up after the call was connected
		/// </summary>
		CallingPartyHungUp,
		
		/// <summary>
		/// Callee has hung up after the call was connected
		/// </summary>
		CalledPartyHungUp,

		/// <summary>
		/// Call has been terminated by the controller
		/// </summary>
		CallTerminatedByController,
		
		/// <summary>
		/// Call not terminated yet
		/// </summary>
		CallNotTerminated
	}
}
