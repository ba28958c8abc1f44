/*
 * Maps a UserData contract to UserDetails. Missing text fields become empty strings, and an
 * unknown gender or country becomes its Unspecified value.
 */
using ApplicationFramework.Extensions;
using velneNex.Umbrella.Extensions;
using System;
using System.Linq;
using static ValsaLia.Client.Constants;
using ValsaLia.Client.Contracts;
using ValsaLia.Entities;

namespace ValsaLia.Business.Extensions
{
	public static class UserDataExtensions
	{
		public static UserDetails ToUserDetails(this UserData source)
		{
			if (source == null)
				return null;

			GenderType gender;
			// This TryParse overload is case-sensitive, and any value it rejects, including null,
			// becomes GenderType.Unspecified.
			gender = Enum.TryParse(source.Gender, out gender) ? gender : GenderType.Unspecified;

			// Country matching is an exact, case-sensitive comparison against each name in
			// Geography.Countries; no match gives Country.Unspecified.
			Country country = Geography.Countries.FirstOrDefault(c => c.Name.Equals(source.Country)) ?? Country.Unspecified;

			return new UserDetails
			{
				Name = source.Name ?? String.Empty,
				Email = source.Email ?? String.Empty,
				Gender = gender,
				Birthdate = source.DateOfBirth,
				Address = source.Address ?? string.Empty,
				PostalCode = source.ZipCode ?? String.Empty,
				Country = country,
				Province = source.State ?? string.Empty,
				City = source.City ?? string.Empty,
				PhoneNumber = source.Phone?.ToStringInvariant() ?? string.Empty,
				MaritalStatus = source.MaritalStatus,
				Employment = source.Employment,
				AvatarUri = source.Avatar
			};
		}
	}
}
