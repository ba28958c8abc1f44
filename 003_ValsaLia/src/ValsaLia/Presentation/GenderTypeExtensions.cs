/*
 * Maps GenderType values to localized display text and back. A static dictionary is filled once
 * from resources on first use. Later calls reuse it whatever provider they pass, and a reverse
 * lookup compares display text.
 */
using System.Collections.Generic;
using System.Linq;
using ValsaLia.Entities;
using Uno.UI;

namespace ValsaLia.Presentation
{
	public static class GenderTypeExtensions
	{
		private static Dictionary<GenderType, string> _genderStrings;

		private static void InitializeGenderTypeStrings(System.Func<IResourcesService> res)
		{
			if (_genderStrings != null)
				return; 

			_genderStrings = new Dictionary<GenderType, string>();

			// The first provider passed decides these strings for the rest of the process.
			_genderStrings.Add(GenderType.Unspecified, res().Get("GenericEnum_Unspecified"));
			_genderStrings.Add(GenderType.Male, res().Get("GenderType_Male"));
			_genderStrings.Add(GenderType.Female, res().Get("GenderType_Female"));
		}

		public static string AsString(this GenderType gender, System.Func<IResourcesService> res)
		{
			InitializeGenderTypeStrings(res);

			// Values other than the three added keys throw KeyNotFoundException.
			return _genderStrings[gender];
		}

		public static string[] AsStringArray(this GenderType[] genders, System.Func<IResourcesService> res)
		{
			return genders.Select(g => g.AsString(res)).ToArray();
		}

		public static GenderType GetGenderValueFor(this string genderString, System.Func<IResourcesService> res)
		{
			InitializeGenderTypeStrings(res);

			// An unmatched string yields default(GenderType), the enum's zero value.
			return _genderStrings.Keys.FirstOrDefault(g => g.AsString(res) == genderString);
		}
	}
}
