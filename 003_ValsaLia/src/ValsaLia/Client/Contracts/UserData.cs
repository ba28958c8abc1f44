/*
 * Holds a user's profile: ids for three SSO providers, contact and address fields, date of birth,
 * gender, employment, marital status, phone and avatar. The date of birth travels as a raw "dob"
 * string and is exposed as a DateTimeOffset computed on each read.
 */
using System;
using Newtonsoft.Json;
using velneNex.Umbrella;
using Umbrella.Web.Serialization.Json;
using velneNex.Umbrella.Extensions;
using System.Globalization;
using ValsaLia.Entities;

namespace ValsaLia.Client.Contracts
{
    [Immutable]
    [InternalsWriteableFrom("ValsaLia.Support.Serialization")]
    public class UserData
    {
        public string UserId { get; internal set; }

        public string SsoIdFacebook { get; internal set; }

        public string SsoIdTwitter { get; internal set; }

        public string SsoIdGoogle { get; internal set; }

        public string Email { get; internal set; }

        public string Country { get; internal set; }

        public string State { get; internal set; }

        public string City { get; internal set; }

        public string Address { get; internal set; }

        /// <summary>
        /// The value actually sent and received; DateOfBirth below only converts to and from this
        /// string.
        /// </summary>
        [JsonProperty("dob")]
        internal string RawDateOfBirth { get; set; }

        /// <summary>
        /// Ignored by JSON so the birth date is not written twice.
        /// </summary>
        [JsonIgnore]
        public DateTimeOffset DateOfBirth 
        {
            get
            {
                DateTimeOffset result;
                // Needs exactly yyyy-MM-dd; with AssumeLocal, "1990-05-17" becomes midnight at the
                // machine's local offset.
                if (DateTimeOffset.TryParseExact(RawDateOfBirth, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out result))
                {
                    return result;
                }
                // Null, empty or malformed input such as "17/05/1990" yields MinValue instead of
                // an exception, so callers must treat MinValue as "unknown".
                return DateTimeOffset.MinValue;
            }
            internal set
            {
                // Converts to local time before formatting, so a value of 23:30 UTC can store the
                // next calendar day on a machine east of UTC; the time and offset are dropped.
                this.RawDateOfBirth = value.LocalDateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        public string Gender { get; internal set; }

        public EmploymentType Employment { get; internal set; }

        public MaritalStatusType MaritalStatus { get; internal set; }

        public string Name { get; internal set; }

        public Int64? Phone { get; internal set; }

        public string ZipCode { get; internal set; }

        public string Avatar { get; internal set; }

        /// <summary>
        /// True when any one of the three SSO ids HasValue, whatever the other profile fields hold.
        /// </summary>
        public bool IsSocial => (SsoIdFacebook.HasValue() || this.SsoIdTwitter.HasValue() || this.SsoIdGoogle.HasValue());
    }
}
