/*
 * Builds a throwaway UserDetails from generated values: random house number, birthdate, phone and
 * postal code, GUID-derived name and email, fixed city and province, and enum fields taken as the
 * first element after Shuffle over every declared value.
 */
namespace ValsaLia.Business.Extensions
{
	using System;
	using System.Globalization;
	using System.Linq;
	using velneNex.Umbrella.Extensions;
	using ApplicationFramework.Extensions;
	using ValsaLia.Entities;
	using static ValsaLia.Client.Constants;

	public static class UserDetailsExtensions
	{
		private static readonly Random _random = new Random();

		public static UserDetails CreateDummy()
		{
			var userDetails = new UserDetails();

			userDetails.Address = String.Format(CultureInfo.InvariantCulture, "{0} Hello st.", _random.Next(100, 999));
			// Random.Next excludes its upper bound, so the birthdate falls 19 to 49 whole years
			// before today.
			userDetails.Birthdate = DateTime.Today.AddYears(-1 * _random.Next(19, 50));
			userDetails.City = "Montréal";
			userDetails.Country = Geography.Countries.FirstOrDefault();
			userDetails.Province = "Ontario";
			// A hyphen-free Guid gives 32 hex characters ahead of the mail domain.
			userDetails.Email = Guid.NewGuid().ToString().Replace("-", "").Append("@gmail.com");
			userDetails.Employment = ApplicationFramework.Extensions.EnumerableExtensions.Shuffle(Enum.GetValues(typeof(EmploymentType)).OfType<EmploymentType>()).FirstOrDefault();
			userDetails.Gender = ApplicationFramework.Extensions.EnumerableExtensions.Shuffle(Enum.GetValues(typeof(GenderType)).OfType<GenderType>()).FirstOrDefault();
			userDetails.MaritalStatus = ApplicationFramework.Extensions.EnumerableExtensions.Shuffle(Enum.GetValues(typeof(MaritalStatusType)).OfType<MaritalStatusType>()).FirstOrDefault();
			userDetails.Name = Guid.NewGuid().ToString().Replace("-", "");
			userDetails.PhoneNumber = string.Format(CultureInfo.InvariantCulture, "{0}-{1}-{2}", _random.Next(100, 999), _random.Next(100, 999), _random.Next(1000, 9999));
			// Alternates letter and digit in two groups of three, e.g. K3M 7B2; digits run 0 to 8.
			userDetails.PostalCode = string.Format(CultureInfo.InvariantCulture, "{0}{1}{2} {3}{4}{5}", (char)_random.Next(65, 90), _random.Next(0, 9), (char)_random.Next(65, 90), _random.Next(0, 9), (char)_random.Next(65, 90), _random.Next(0, 9));

			return userDetails;
		}
	}
}
