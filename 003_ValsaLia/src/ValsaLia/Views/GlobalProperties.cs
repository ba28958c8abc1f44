/*
 * Offers two static entry points that take a dynamic-properties view model builder, one for pages
 * and one for pages with content. Each hands the builder unchanged to its own private partial
 * method, so page and content setup stay separate.
 */
namespace ValsaLia.Views
{
    using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;

    public class GlobalProperties
    {
        public static void PageProperties(IDynamicPropertiesViewModelBuilder builder)
        {
            if (builder.ParentBuilder.Owner != null)
            {
            }
            PartialPageProperties(builder);
        }

        public static void PageAndContentProperties(IDynamicPropertiesViewModelBuilder builder)
        {
            PartialPageAndContentProperties(builder);
        }

        private static void PartialPageProperties(IDynamicPropertiesViewModelBuilder builder)
        {
        }

        private static void PartialPageAndContentProperties(IDynamicPropertiesViewModelBuilder builder)
        {
        }
    }
}
