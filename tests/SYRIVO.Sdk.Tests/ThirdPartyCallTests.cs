/*
 * Runs the third-party-call SDK against StandInService over HTTP on 127.0.0.1. StandInFixture
 * reads the SessionThirdPartyCall endpoint from the configuration and starts the service on that
 * port. xUnit creates one fixture for ThirdPartyCallTests before its tests and disposes it,
 * closing the listener, after them. The tests make calls through SessionThirdPartyCallManager,
 * read their information back, end them, use SessionThirdPartyCallService for the event-based
 * asynchronous call, and check how SOAP faults turn into exceptions.
 */
namespace SYRIVO.Sdk.Tests{
	using System;
	using System.Threading;
	using System.Web.Services.Protocols;
	using SYRIVO.Sdk.Core;
	using SYRIVO.Sdk.Session.ThirdPartyCallCapability;
	using ThirdPartyCallStandIn;
	using Xunit;

	/// <summary>
	/// Starts the stand-in service at the address that the test configuration gives.
	/// </summary>
	public class StandInFixture : IDisposable {
		readonly StandInService service = new StandInService(new Uri(Configuration.resolveServiceEndpoint("SessionThirdPartyCall")).Port);

		public StandInFixture() {
			service.Start();
		}

		public void Dispose() {
			service.Stop();
		}
	}

	public class ThirdPartyCallTests : IClassFixture<StandInFixture> {

		/// <summary>
		/// xUnit makes a new instance for each test, so each test gets its own manager, while the
		/// shared service keeps the calls from earlier tests in memory.
		/// </summary>
		readonly SessionThirdPartyCallManager manager = new SessionThirdPartyCallManager();

		[Fact]
		public void MakeCallGivesTheServicesCallIdAndThePassedValues() {
			ThirdPartyCall call = manager.MakeCall("tel:+4411", "tel:+4422", 30, 1, "http://127.0.0.1/events");
			Assert.False(string.IsNullOrEmpty(call.CallId));
			Assert.Equal("tel:+4411", call.CallingParty);
			Assert.Equal("tel:+4422", call.CalledParty);
			Assert.Equal(30, call.DialTimeoutSec);
			Assert.Equal(1, call.AnnouncementType);
			Assert.Equal("http://127.0.0.1/events", call.EventUrl);
		}

		[Fact]
		public void UpdateCallStatusOfAFreshCallGivesCallInitial() {
			ThirdPartyCall call = manager.MakeCall("tel:+4411", "tel:+4422");
			call.UpdateCallStatus();
			Assert.Equal(CallStatus.CallInitial, call.CallInformation.CallStatus);
			Assert.Equal(CallTerminationCause.CallNotTerminated, call.CallInformation.CallTerminationCause);
			// The service stamps StartTime with its own clock at makeCall; the one-minute window
			// only checks that the time is recent, not exact.
			Assert.True(call.CallInformation.StartTime > DateTime.Now.AddMinutes(-1));
		}

		[Fact]
		public void EndedCallIsTerminatedByTheController() {
			ThirdPartyCall call = manager.MakeCall("tel:+4411", "tel:+4422");
			call.EndCall();
			// The information is read after ending, so it shows the endCall handling, which sets
			// CALL_TERMINATED and CALL_TERMINATED_BY_CONTROLLER.
			call.UpdateCallStatus();
			Assert.Equal(CallStatus.CallTerminated, call.CallInformation.CallStatus);
			Assert.Equal(CallTerminationCause.CallTerminatedByController, call.CallInformation.CallTerminationCause);
		}

		[Fact]
		public void MakeCallAsyncRaisesItsCompletedEventWithTheCallId() {
			SessionThirdPartyCallService service = new SessionThirdPartyCallService();
			string callId = null;
			Exception error = null;
			ManualResetEvent completed = new ManualResetEvent(false);
			// The handler runs on another thread; callId and error are read only after WaitOne
			// returns, once Set has been called.
			service.makeCallCompleted += (sender, e) => {
				error = e.Error;
				if (error == null) {
					callId = e.Result;
				}
				completed.Set();
			};
			service.makeCallAsync("tel:+4411", "tel:+4422", 0, 0, "");
			// The timeout turns a lost response into a failed assert instead of a hung test run.
			Assert.True(completed.WaitOne(TimeSpan.FromSeconds(30)));
			Assert.Null(error);
			// Reading the call back through the manager proves that the event's result is an id
			// the service knows.
			Assert.Equal(CallStatus.CallInitial, manager.GetCallInformation(callId).CallStatus);
		}

		[Fact]
		public void SoapFaultsBecomeTheExceptionsThatExceptionResolverDerives() {
			// An unknown callId makes the service answer with a soap:Client fault whose
			// faultstring holds the id, so the SDK is expected to throw an ArgumentException that
			// wraps the SoapException.
			ArgumentException e = Assert.Throws<ArgumentException>(() => manager.GetCallInformation("no-such-call"));
			Assert.Contains("no-such-call", e.Message);
			Assert.IsAssignableFrom<SoapException>(e.InnerException);

			// A Server fault is built by hand, since the service only ever answers with Client
			// faults.
			SoapException serverFault = new SoapException("service down", SoapException.ServerFaultCode);
			Exception derived = ExceptionResolver.Instance.DeriveException(serverFault);
			Assert.IsType<InvalidOperationException>(derived);
			Assert.Same(serverFault, derived.InnerException);
		}
	}
}
