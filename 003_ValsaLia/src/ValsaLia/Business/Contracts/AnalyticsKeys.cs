namespace ValsaLia.Business.Contracts
{
    /// <summary>
    /// Defines constant values for both event and user attributes as they are used
    /// when publishing data to an analytics backend service.
    /// </summary>
    public static class AnalyticsKeys
    {
        /// <summary>
        /// The defined event names.
        /// </summary>
        public static class Events
        {
            /// <summary>
            /// Indicates that a user has completed the campaign.
            /// </summary>
            public static class CampaignCompleted
            {
                /// <summary>
                /// The event name.
                /// </summary>
                public const string EventName = "CampaignCompleted";

                /// <summary>
                /// The campaign identifier.
                /// </summary>
                public const string CampaignId = "CampaignId";

                /// <summary>
                /// The number of events the user completed.
                /// </summary>
                public const string CompletedEvents = "CompletedEvents";

                /// <summary>
                /// The total number of events for the campaign.
                /// </summary>
                public const string TotalEvents = "TotalEvents";


            }

            /// <summary>
            /// Attributes common to all events published to analytics.
            /// </summary>
            private static class Common
            {
                /// <summary>
                /// The campaign identifier.
                /// </summary>
                public const string CampaignId = "CampaignId";
            }

            /// <summary>
            /// Indicates that a user has completed a round.
            /// </summary>
            public static class RoundCompleted
            {
                /// <summary>
                /// The event name.
                /// </summary>
                public const string EventName = "RoundCompleted";

                /// <summary> 
                /// The completion time of the round.
                /// </summary>
                public const string RoundCompletionTime = "RoundCompletionTime";

                /// <summary>
                /// The campaign identifier.
                /// </summary>
                public const string CampaignId = "CampaignId";

                /// <summary>
                /// The unique identifier of the round just completed.
                /// </summary>
                public const string EventId = "EventId";

                /// <summary> 
                /// The sequence number of the round.
                /// </summary>
                public const string Round = "Round";
            }

            /// <summary>
            /// Indicates that a user has signed up to be a contestant.
            /// </summary>
            public static class SignUp
            {
                /// <summary>
                /// The event name.
                /// </summary>
                public const string EventName = "SignUp";
                /// <summary>
                /// Attribute keys for the sign-up event follow. Each value equals its constant's
                /// name. The analytics backend stores attributes by this text, so changing a value
                /// starts a new attribute, apart from data already recorded under the old one.
                /// </summary>
                public const string Address = "Address";
                public const string Age = "Age";
                public const string Birthdate = "Birthdate";
                public const string City = "City";
                public const string Country = "Country";
                public const string Email = "Email";
                public const string Employment = "Employment";
                public const string Gender = "Gender";
                public const string MaritalStatus = "MaritalStatus";
                public const string Name = "Name";
                /// <summary>
                /// The login limits in Constants allow 10 to 15 characters for a phone number.
                /// </summary>
                public const string PhoneNumber = "PhoneNumber";
                /// <summary>
                /// The login limits in Constants allow 2 to 20 characters for a postal code.
                /// </summary>
                public const string PostalCode = "PostalCode";
                /// <summary>
                /// Covers a state or a province; the login limits in Constants allow 2 to 32
                /// characters.
                /// </summary>
                public const string Province = "Province";
            }
        }
    }
}
