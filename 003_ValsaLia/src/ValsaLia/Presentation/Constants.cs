namespace ValsaLia.Presentation
{
	/// <summary>
	/// Application-wide constants.
	/// </summary>
	public static class Constants
	{
        /// <summary>
        /// Play Store page for the package id in the query string, so it must follow any change to
        /// that id. LoginPresentation below pairs minimum and maximum lengths: name 3 to 100,
        /// password 6 to 32, phone 10 to 15, postal code 2 to 20, province 2 to 32. Email, address
        /// and city have a maximum only.
        /// </summary>
        public const string StoreUrl = "https://play.google.com/store/apps/details?id=com.valsalia";

        /// <summary>
        /// Defines constant values related to the login page and the login ui.
        /// </summary>
        public static class LoginPresentation
        {
            /// <summary>
            /// The maximum allowed number of characters for a name.
            /// </summary>
            public const int NameMaxLength = 100;

            /// <summary>
            /// The maximum allowed number of characters for an email address.
            /// </summary>
            public const int EmailMaxLength = 250;

            /// <summary>
            /// The maximum allowed number of characters for a password.
            /// </summary>
            public const int PasswordMaxLength = 32;

            /// <summary>
            /// The maximum allowed number of characters for a street address.
            /// </summary>
            public const int AddressMaxLength = 100;

            /// <summary>
            /// The maximum allowed number of characters for a postal code.
            /// </summary>
            public const int PostalCodeMaxLength = 20;

            /// <summary>
            /// The maximum allowed number of characters for a state or province name.
            /// </summary>
            public const int ProvinceMaxLength = 32;

            /// <summary>
            /// The maximum allowed number of characters for a city name.
            /// </summary>
            public const int CityMaxLength = 100;

            /// <summary>
            /// The maximum allowed number of characters for a phone number.
            /// </summary>
            public const int PhoneNumberMaxLength = 15;


            /// <summary>
            /// The minimum allowed number of characters for a name.
            /// </summary>
            public const int NameMinLength = 3;

            /// <summary>
            /// The minimum allowed number of characters for a password.
            /// </summary>
            public const int PasswordMinLength = 6;

            /// <summary>
            /// The minimum allowed number of characters for a phone number.
            /// </summary>
            public const int PhoneNumberMinLength = 10;

            /// <summary>
            /// The minimum allowed number of characters for a postal code.
            /// </summary>
            public const int PostalCodeMinLength = 2;

            /// <summary>
            /// The minimum allowed number of characters for a state or province name.
            /// </summary>
            public const int ProvinceMinLength = 2;
        }
	}
}
