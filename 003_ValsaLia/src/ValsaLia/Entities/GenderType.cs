/*
 * Gender choices; Unspecified is 0 and is marked as FallbackValue.
 */
using ApplicationFramework.Entities;
using velneNex.Umbrella;

namespace ValsaLia.Entities
{
    public enum GenderType
    {
        [FallbackValue]
        Unspecified,
        Male,
        Female
    }
}
