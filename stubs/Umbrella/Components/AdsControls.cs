// Stand-in for the maker's ad controls (velneNex.Umbrella.Utilities.Ads.Views.AdsControl, AdContainer) and the
// contract of an ad service's description (velneNex.Umbrella.Utilities.Core.Ads.IAdsServiceInfo), which only the app's
// generated binding metadata names: each control with the dependency properties the metadata reads and writes, so a
// binding to them keeps its value; no ad is fetched.
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace velneNex.Umbrella.Utilities.Core.Ads
{
	/// <summary>
	/// Describes the ad service an ad container shows ads from.
	/// </summary>
	public interface IAdsServiceInfo
	{
	}
}

namespace velneNex.Umbrella.Utilities.Ads.Views
{
	using velneNex.Umbrella.Utilities.Core.Ads;

	/// <summary>
	/// Shows an ad with the template of its kind (text, image, XHTML), the error template when it failed, or the empty
	/// content when there is none.
	/// </summary>
	public class AdsControl : ContentControl
	{
		public static readonly DependencyProperty TextTemplateProperty = DependencyProperty.Register("TextTemplate", typeof(DataTemplate), typeof(AdsControl), new PropertyMetadata(null));
		public static readonly DependencyProperty ImageTemplateProperty = DependencyProperty.Register("ImageTemplate", typeof(DataTemplate), typeof(AdsControl), new PropertyMetadata(null));
		public static readonly DependencyProperty XhtmlTemplateProperty = DependencyProperty.Register("XhtmlTemplate", typeof(DataTemplate), typeof(AdsControl), new PropertyMetadata(null));
		public static readonly DependencyProperty ErrorTemplateProperty = DependencyProperty.Register("ErrorTemplate", typeof(DataTemplate), typeof(AdsControl), new PropertyMetadata(null));
		public static readonly DependencyProperty EmptyContentProperty = DependencyProperty.Register("EmptyContent", typeof(object), typeof(AdsControl), new PropertyMetadata(null));
	}

	/// <summary>
	/// Holds the ad of an ad service, with the service's own configuration.
	/// </summary>
	public class AdContainer : Control
	{
		public static readonly DependencyProperty ServiceInfoProperty = DependencyProperty.Register("ServiceInfo", typeof(IAdsServiceInfo), typeof(AdContainer), new PropertyMetadata(null));
		public static readonly DependencyProperty ConfigurationProperty = DependencyProperty.Register("Configuration", typeof(object), typeof(AdContainer), new PropertyMetadata(null));
	}
}
