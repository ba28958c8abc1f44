/*
 * A bindable province linked to a country by CountryId. Unspecified uses 0 for both ids.
 */
using velneNex.Umbrella.Binding;

namespace ValsaLia.Entities
{
	[Bindable]
	public class Province
	{
		public int Id { get; set; }

		public int CountryId { get; set; }

		public string Name { get; set; }

		public static readonly Province Unspecified = new Province { Id = 0, CountryId = 0, Name = "Unspecified" };
	}
}
