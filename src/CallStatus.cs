namespace SYRIVO.Sdk.Session.ThirdPartyCallCapability{
	using System.Xml.Serialization;

	/// <summary>
	/// Describes the status of a call
	/// </summary>
	public enum CallStatus {
		
		/// <summary>
		/// Call is still ringing on the caller's and callee's phone
		/// </summary>
		[XmlEnum(Name="CALL_INITIAL")]
		CallInitial,
		
		/// <summary>
		/// Callee has accepted the call
		/// </summary>
		[XmlEnum(Name="CALL_CONNECTED")]
		CallConnected,

		/// <summary>
		/// Callee has hung up or an error has occured
		/// </summary>
		[XmlEnum(Name="CALL_TERMINATED")]
		CallTerminated
	}
}
