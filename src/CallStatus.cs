namespace SYRIVO.Sdk.Session.ThirdPartyCallCapability{
	/// <summary>
	/// Describes the status of a call
	/// </summary>
	public enum CallStatus {
		
		/// <summary>
		/// Call is still ringing on the caller's and callee's phone
		/// </summary>
		CallInitial,
		
		/// <summary>
		/// Callee has accepted the call
		/// </summary>
		CallConnected,

		/// <summary>
		/// Callee has hung up or an error has occured
		/// </summary>
		CallTerminated
	}
}
