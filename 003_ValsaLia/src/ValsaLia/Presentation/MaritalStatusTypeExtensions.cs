/*
 * Maps MaritalStatusType values to localized display text and back. A static dictionary of six
 * entries is built on first use from the provider passed to that call and is kept afterwards.
 * AsString and AsStringArray read from it, and GetMaritalStatusValueFor scans its keys for one
 * whose text equals the input.
 */
using System.Collections.Generic;
using System.Linq;
using ValsaLia.Entities;
using Uno.UI;

namespace ValsaLia.Presentation
{
	public static class MaritalStatusTypeExtensions
	{
		private static Dictionary<MaritalStatusType, string> _maritalStatusStrings;

		private static void InitializeMaritalStatusTypeStrings(System.Func<IResourcesService> res)
		{
			// Once the field is set, a later res is not consulted.
			if (_maritalStatusStrings != null)
				return; 

			_maritalStatusStrings = new Dictionary<MaritalStatusType, string>();

			// The shared "GenericEnum_Unspecified" key is used here, so this text matches the
			// other enums' Unspecified entry.
			_maritalStatusStrings.Add(MaritalStatusType.Unspecified, res().Get("GenericEnum_Unspecified"));
			_maritalStatusStrings.Add(MaritalStatusType.CommonLaw, res().Get("MaritalStatusType_CommonLaw"));
			_maritalStatusStrings.Add(MaritalStatusType.Married, res().Get("MaritalStatusType_Married"));
			_maritalStatusStrings.Add(MaritalStatusType.Separated, res().Get("MaritalStatusType_Separated"));
			_maritalStatusStrings.Add(MaritalStatusType.Single, res().Get("MaritalStatusType_Single"));
			_maritalStatusStrings.Add(MaritalStatusType.Widowed, res().Get("MaritalStatusType_Widowed"));
		}

		public static string AsString(this MaritalStatusType maritalStatus, System.Func<IResourcesService> res)
		{
			InitializeMaritalStatusTypeStrings(res);

			// Throws KeyNotFoundException for any value not added above.
			return _maritalStatusStrings[maritalStatus];
		}

		public static string[] AsStringArray(this MaritalStatusType[] maritalStatuses, System.Func<IResourcesService> res)
		{
			// Each element goes through AsString, so one unknown value makes the whole conversion
			// throw.
			return maritalStatuses.Select(g => g.AsString(res)).ToArray();
		}

		public static MaritalStatusType GetMaritalStatusValueFor(this string maritalStatusString, System.Func<IResourcesService> res)
		{
			InitializeMaritalStatusTypeStrings(res);

			// When nothing matches, the result is default(MaritalStatusType), the zero value, not
			// an error. With duplicate texts, the first key found wins.
			return _maritalStatusStrings.Keys.FirstOrDefault(g => g.AsString(res) == maritalStatusString);
		}
	}
}
