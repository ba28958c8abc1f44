using velneNex.Umbrella.Presentation.Light;

namespace ValsaLia.Presentation.Extensions
{
    /// <summary>
    /// Factory extensions for presentation builders in this namespace.
    /// </summary>
    public static class ViewModelBuilderExtensions
    {
        /// <summary>
        /// For a page view, attaches the <em>Title</em> dynamic-property and subscribes to the view
        /// when the view is loaded.
        /// <para>
        /// The result value of the property, if not blank, will be read from the <see cref="Uno.UI.IResourcesService"/> 
        /// using the key defined by the parameter <paramref name="titleResourceKey"/>.
        /// </para>
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="titleResourceKey">
        /// Locale key to retrieve with <see cref="Uno.UI.IResourcesService"/>, or null to return a null value.
        /// </param>
        public static velneNex.Umbrella.Presentation.Light.IViewModelBuilder DefineTitle(
            this velneNex.Umbrella.Presentation.Light.IViewModelBuilder builder,
            string titleResourceKey = null)
            => builder.Properties(pb =>
                pb.Attach("Title", () =>
                        !string.IsNullOrEmpty(titleResourceKey)
                            ? builder.Owner.ServiceLocator.GetInstance<Uno.UI.IResourcesService>().Get(titleResourceKey)
                            : null,
                        inner => inner.SubscribeOnViewLoaded()
                )
            );

        /// <summary>
        /// Define a simple model-title property
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="titleProvider">Method to retrieve the model-title</param>
        public static velneNex.Umbrella.Presentation.Light.IViewModelBuilder DefineTitle(
            this velneNex.Umbrella.Presentation.Light.IViewModelBuilder builder,
            System.Func<string> titleProvider)
            => builder.Properties(pb =>
                pb.Attach("Title", () => titleProvider())
            );
    }
}
