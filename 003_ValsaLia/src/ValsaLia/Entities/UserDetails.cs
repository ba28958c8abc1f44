/*
 * A bindable user profile with contact, demographic, employment and avatar data.
 */
using velneNex.Umbrella.Binding;
using velneNex.Umbrella.Extensions;
using System;


namespace ValsaLia.Entities
{
	[Bindable]
	public class UserDetails
	{
		public string Name { get; set; }

		public string Email { get; set; }

		public GenderType Gender { get; set; }

		public DateTimeOffset Birthdate { get; set; }

		public string Address { get; set; }

		public string PostalCode { get; set; }

		public Country Country { get; set; }

		public string Province { get; set; }

		public string City { get; set; }

		public string PhoneNumber { get; set; }

		public MaritalStatusType MaritalStatus { get; set; }

		public EmploymentType Employment { get; set; }

		public string AvatarUri { get; set; }

		/// <summary>
		/// A shared placeholder for a signed-out user. Its strings are empty, Birthdate is MinValue
		/// and Country is Country.Unspecified. Employment and AvatarUri keep their defaults, so
		/// AvatarUri is null.
		/// </summary>
		public static readonly UserDetails NotAuthenticated = new UserDetails
		{
			Gender = GenderType.Unspecified,
			Name = string.Empty,
			Email = string.Empty,
			Birthdate = DateTimeOffset.MinValue,
			Address = string.Empty,
			PostalCode = string.Empty,
			Country = Country.Unspecified,
			Province = string.Empty,
			City = string.Empty,
			PhoneNumber = string.Empty,
			MaritalStatus = MaritalStatusType.Unspecified
		};

		/// <summary>
		/// Equality goes through these six values, but the hash uses Email alone, or 0 when Email
		/// is null.
		/// </summary>
		private static readonly Func<UserDetails, object[]> Fields = obj => new object[] { obj.Name, obj.Email, obj.Address, obj.City, obj.Province, obj.Country };

		public override int GetHashCode() => Email?.GetHashCode() ?? 0;

		public override bool Equals(object obj) => this.Equality().Equal(obj, Fields);
	}
}
