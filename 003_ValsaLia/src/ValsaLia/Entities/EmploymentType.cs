/*
 * Employment categories; Unspecified is 0 and is marked as FallbackValue.
 */
using ApplicationFramework.Entities;
using velneNex.Umbrella;

namespace ValsaLia.Entities
{
    public enum EmploymentType
    {
        [FallbackValue]
        Unspecified,
        Student,
        Employed,
        SelfEmployed,
        Unemployed,
        Retired
    }
}
