/*
 * Declares a Control with three dependency properties, Content, Header and HeaderTemplate. Each is
 * exposed by a wrapper that only calls GetValue or SetValue. The class sets no template or style
 * key itself, so how the header and content are drawn depends on a template supplied from outside.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Views.Controls
{
	/// <summary>
	/// A page laid out as a header (Header shown with HeaderTemplate) above Content; named by the binding metadata.
	/// </summary>
	public class DefaultPageLayout : Control
	{
		/// <summary>
		/// All three properties default to null. This Content is registered on DefaultPageLayout
		/// itself, since a plain Control has no Content of its own.
		/// </summary>
		public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(DefaultPageLayout), new PropertyMetadata(null));
		public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(DefaultPageLayout), new PropertyMetadata(null));
		public static readonly DependencyProperty HeaderTemplateProperty = DependencyProperty.Register("HeaderTemplate", typeof(DataTemplate), typeof(DefaultPageLayout), new PropertyMetadata(null));

		/// <summary>
		/// Bindings and styles set values through the DependencyProperty directly, not through
		/// these wrappers, so logic added to a setter would not run for them.
		/// </summary>
		public object Content
		{
			get => GetValue(ContentProperty);
			set => SetValue(ContentProperty, value);
		}

		public object Header
		{
			get => GetValue(HeaderProperty);
			set => SetValue(HeaderProperty, value);
		}

		public DataTemplate HeaderTemplate
		{
			get => (DataTemplate)GetValue(HeaderTemplateProperty);
			set => SetValue(HeaderTemplateProperty, value);
		}
	}
}
