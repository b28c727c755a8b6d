namespace SYRIVO.Sdk.Core{
	using System;
	using System.Web.Services.Protocols;

	/// <summary>
	/// Turns the SOAP faults of the services into the exceptions that the SDK throws
	/// </summary>
	public class ExceptionResolver {

		/// <summary>
		/// The one shared instance
		/// </summary>
		public static readonly ExceptionResolver Instance = new ExceptionResolver();

		/// <summary>
		/// Returns the exception to throw in place of a SOAP fault: an ArgumentException for a
		/// Client fault (the request was wrong), an InvalidOperationException for any other.
		/// Both carry the fault's message and keep the fault as their InnerException.
		/// </summary>
		/// <param name="soapException">The fault that the service answered with</param>
		public Exception DeriveException(SoapException soapException) {
			if (SoapException.IsClientFaultCode(soapException.Code)) {
				return new ArgumentException(soapException.Message, soapException);
			}
			return new InvalidOperationException(soapException.Message, soapException);
		}
	}
}
