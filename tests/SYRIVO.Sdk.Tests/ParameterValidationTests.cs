/*
 * Checks that SessionThirdPartyCallManager refuses bad arguments with the expected exception type
 * and parameter name, and that Configuration.resolveServiceEndpoint names the missing appSettings
 * key in its ConfigurationErrorsException.
 */
namespace SYRIVO.Sdk.Tests{
	using System;
	using System.Configuration;
	using SYRIVO.Sdk.Session.ThirdPartyCallCapability;
	using Xunit;

	public class ParameterValidationTests {

		[Fact]
		public void BadArgumentsAreRefusedBeforeAnyRequest() {
			SessionThirdPartyCallManager manager = new SessionThirdPartyCallManager();
			// Assert.Throws matches the exact type, so a blank string must give a plain
			// ArgumentException here, while null at the next line must give ArgumentNullException.
			Assert.Equal("callId", Assert.Throws<ArgumentException>(() => manager.EndCall(" ")).ParamName);
			Assert.Equal("callId", Assert.Throws<ArgumentNullException>(() => manager.GetCallInformation(null)).ParamName);
			Assert.Equal("announcementType", Assert.Throws<ArgumentOutOfRangeException>(() => manager.MakeCall("tel:1", "tel:2", -1)).ParamName);
			Assert.Equal("eventUrl", Assert.Throws<ArgumentNullException>(() => manager.MakeCall("tel:1", "tel:2", 0, 0, null)).ParamName);
		}

		[Fact]
		public void MissingEndpointSettingIsAConfigurationError() {
			ConfigurationErrorsException e = Assert.Throws<ConfigurationErrorsException>(() => SYRIVO.Sdk.Core.Configuration.resolveServiceEndpoint("NoSuchService"));
			Assert.Contains("NoSuchService", e.Message);
		}
	}
}
