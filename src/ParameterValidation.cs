namespace SYRIVO.Sdk.Core{
	using System;

	/// <summary>
	/// Checks the arguments of the SDK's methods before any request is sent
	/// </summary>
	public static class ParameterValidation {

		/// <summary>
		/// Refuses a null, empty or blank string.
		/// </summary>
		public static void Validate(string name, string value) {
			CheckNotNull(name, value);
			if (value.Trim().Length == 0) {
				throw new ArgumentException("The value must not be empty.", name);
			}
		}

		/// <summary>
		/// Refuses a negative number.
		/// </summary>
		public static void Validate(string name, int value) {
			if (value < 0) {
				throw new ArgumentOutOfRangeException(name, value, "The value must not be negative.");
			}
		}

		/// <summary>
		/// Refuses null.
		/// </summary>
		public static void CheckNotNull(string name, object value) {
			if (value == null) {
				throw new ArgumentNullException(name);
			}
		}
	}
}
