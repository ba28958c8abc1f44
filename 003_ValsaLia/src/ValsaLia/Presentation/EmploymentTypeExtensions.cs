/*
 * Maps EmploymentType values to localized display text and back, through a static dictionary that
 * is built from resource keys on first use and then kept. Every public method first calls the
 * initializer, so the strings come from the resources provider passed on that first call. Later
 * res arguments do not change the stored text. The reverse lookup compares each key's text with
 * the given string.
 */
using System.Collections.Generic;
using System.Linq;
using ValsaLia.Entities;
using Uno.UI;

namespace ValsaLia.Presentation
{
	public static class EmploymentTypeExtensions
	{
		/// <summary>
		/// Shared by all callers and null until the first conversion fills it.
		/// </summary>
		private static Dictionary<EmploymentType, string> _employmentStrings;		

		private static void InitializeEmploymentTypeStrings(System.Func<IResourcesService> res)
		{
			// Once filled, the dictionary is never rebuilt, even if a later call passes a
			// different provider.
			if (_employmentStrings != null)
				return; 

			_employmentStrings = new Dictionary<EmploymentType, string>();

			// The factory is invoked again for each entry, six times in all.
			_employmentStrings.Add(EmploymentType.Unspecified, res().Get("GenericEnum_Unspecified"));
			_employmentStrings.Add(EmploymentType.Employed, res().Get("EmploymentType_Employed"));
			_employmentStrings.Add(EmploymentType.Retired, res().Get("EmploymentType_Retired"));
			_employmentStrings.Add(EmploymentType.SelfEmployed, res().Get("EmploymentType_SelfEmployed"));
			_employmentStrings.Add(EmploymentType.Student, res().Get("EmploymentType_Student"));
			_employmentStrings.Add(EmploymentType.Unemployed, res().Get("EmploymentType_Unemployed"));
		}

		public static string AsString(this EmploymentType employmentType, System.Func<IResourcesService> res)
		{
			InitializeEmploymentTypeStrings(res);

			// An enum value outside the six added keys throws KeyNotFoundException.
			return _employmentStrings[employmentType];
		}

		public static string[] AsStringArray(this EmploymentType[] employmentTypes, System.Func<IResourcesService> res)
		{
			return employmentTypes.Select(g => g.AsString(res)).ToArray();
		}

		public static EmploymentType GetEmploymentValueFor(this string employmentString, System.Func<IResourcesService> res)
		{
			InitializeEmploymentTypeStrings(res);

			// Text that matches no entry yields default(EmploymentType), the zero value. If two
			// entries have the same text, the first key in dictionary order wins.
			return _employmentStrings.Keys.FirstOrDefault(g => g.AsString(res) == employmentString);
		}
	}
}
