namespace SYRIVO.Sdk.Core{
	using System.Configuration;

	/// <summary>
	/// Reads the SDK's settings from the application's configuration file
	/// </summary>
	public static class Configuration {

		/// <summary>
		/// Returns the endpoint URL of a service, read from appSettings under the service's name.
		/// </summary>
		/// <param name="serviceName">The name of the service, which is the appSettings key</param>
		public static string resolveServiceEndpoint(string serviceName) {
			// OpenExeConfiguration reads the same file as ConfigurationManager.AppSettings, which
			// answers null under Mono once System.Web's configuration system has taken over.
			KeyValueConfigurationElement setting = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[serviceName];
			if (setting == null) {
				throw new ConfigurationErrorsException("The appSettings key '" + serviceName + "' with the service's endpoint URL is missing from the configuration file.");
			}
			return setting.Value;
		}
	}
}
