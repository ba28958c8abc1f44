/*
 * A bindable country. Unspecified is one shared instance with Id 0.
 */
using velneNex.Umbrella.Binding;

namespace ValsaLia.Entities
{
	[Bindable]
	public class Country
	{
		public int Id { get; set; }

		public string Name { get; set; }

		public static readonly Country Unspecified = new Country { Id = 0, Name = "Unspecified" };
	}
}
