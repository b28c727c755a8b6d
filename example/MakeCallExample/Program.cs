/*
 * Places one call from the two command-line arguments, prints its status, ends it, then refreshes
 * and prints status, duration and termination cause.
 */
namespace MakeCallExample{
	using System;
	using SYRIVO.Sdk.Session.ThirdPartyCallCapability;

	/// <summary>
	/// Places a call between the two parties given as arguments, shows its status, and ends it.
	/// </summary>
	static class Program {

		static int Main(string[] args) {
			// Exit codes: 2 for the wrong argument count, 1 for an ArgumentException such as a
			// blank party address; other exceptions are not caught.
			if (args.Length != 2) {
				Console.WriteLine("usage: MakeCallExample.exe CALLING_PARTY CALLED_PARTY");
				return 2;
			}
			try {
				ThirdPartyCall call = new SessionThirdPartyCallManager().MakeCall(args[0], args[1]);
				Console.WriteLine("callId: " + call.CallId);
				call.UpdateCallStatus();
				Console.WriteLine("status: " + call.CallInformation.CallStatus);
				call.EndCall();
				// Refreshed again so the second print reads status after EndCall.
				call.UpdateCallStatus();
				Console.WriteLine("status: " + call.CallInformation.CallStatus + ", duration: " + call.CallInformation.Duration
					+ " s, termination cause: " + call.CallInformation.CallTerminationCause);
				return 0;
			} catch (ArgumentException e) {
				Console.WriteLine(e.Message);
				return 1;
			}
		}
	}
}
