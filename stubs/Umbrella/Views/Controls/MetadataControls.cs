// Stand-in for the maker's controls that only the app's generated binding metadata names
// (velneNex.Umbrella.Views.Controls, .Controls.Legacy, .Panels, .UI.Xaml.Controls.Legacy,
// Umbrella.Views.Shared.Android.DelegateActivity): each with the dependency properties the metadata reads and writes, so
// a binding to them keeps its value; none is used by a screen of the app.
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;

namespace velneNex.Umbrella.Views.Controls
{
	/// <summary>
	/// Decorates the control a presenter shows a value in.
	/// </summary>
	public interface IControlDecorator
	{
	}

	internal static class Dp
	{
		public static DependencyProperty Register<TOwner>(string name, Type type, object defaultValue = null) => DependencyProperty.Register(name, type, typeof(TOwner), new PropertyMetadata(defaultValue));
	}

	/// <summary>
	/// Holds a value from the data context (its data, parent, error and presenter) for bindings to read.
	/// </summary>
	public class DataContextValue : DependencyObject
	{
		public static readonly DependencyProperty DataProperty = Dp.Register<DataContextValue>("Data", typeof(object));
		public static readonly DependencyProperty ParentProperty = Dp.Register<DataContextValue>("Parent", typeof(object));
		public static readonly DependencyProperty ErrorProperty = Dp.Register<DataContextValue>("Error", typeof(object));
		public static readonly DependencyProperty PresenterProperty = Dp.Register<DataContextValue>("Presenter", typeof(object));
	}

	public class DataTemplatePool : ContentControl
	{
		public static readonly DependencyProperty PooledDataTemplateProperty = Dp.Register<DataTemplatePool>("PooledDataTemplate", typeof(DataTemplate));
		public static readonly DependencyProperty PoolNameProperty = Dp.Register<DataTemplatePool>("PoolName", typeof(string));
	}

	public class Expander : ContentControl
	{
		public static readonly DependencyProperty IsOpenedProperty = Dp.Register<Expander>("IsOpened", typeof(bool), false);
		public static readonly DependencyProperty HeaderProperty = Dp.Register<Expander>("Header", typeof(object));
		public static readonly DependencyProperty HeaderTemplateProperty = Dp.Register<Expander>("HeaderTemplate", typeof(DataTemplate));
		public static readonly DependencyProperty PresenterHeightProperty = Dp.Register<Expander>("PresenterHeight", typeof(double), 0.0);
	}

	public class IfDataContext : Control
	{
		public static readonly DependencyProperty WaitingTemplateProperty = Dp.Register<IfDataContext>("WaitingTemplate", typeof(DataTemplate));
		public static readonly DependencyProperty ContentProperty = Dp.Register<IfDataContext>("Content", typeof(IFrameworkElement));
		public static readonly DependencyProperty DelayProperty = Dp.Register<IfDataContext>("Delay", typeof(TimeSpan), TimeSpan.Zero);
		public static readonly DependencyProperty InvalidateLayoutOnChangeProperty = Dp.Register<IfDataContext>("InvalidateLayoutOnChange", typeof(bool), false);
	}

	public class ImageEx : Control
	{
		public static readonly DependencyProperty SourceProperty = Dp.Register<ImageEx>("Source", typeof(object));
		public static readonly DependencyProperty DefaultSourceProperty = Dp.Register<ImageEx>("DefaultSource", typeof(object));
		public static readonly DependencyProperty ErrorImageSourceProperty = Dp.Register<ImageEx>("ErrorImageSource", typeof(Uri));
		public static readonly DependencyProperty StretchProperty = Dp.Register<ImageEx>("Stretch", typeof(Stretch), Stretch.Uniform);
		public static readonly DependencyProperty DefaultStretchProperty = Dp.Register<ImageEx>("DefaultStretch", typeof(Stretch), Stretch.Uniform);
		public static readonly DependencyProperty UseAnimationsProperty = Dp.Register<ImageEx>("UseAnimations", typeof(bool), false);
	}

	public class SharedCarouselItem : ContentControl
	{
		public static readonly DependencyProperty AngleOffsetProperty = Dp.Register<SharedCarouselItem>("AngleOffset", typeof(double), 0.0);
	}

	public class ShowMore : ContentControl
	{
		public static readonly DependencyProperty IsOpenedProperty = Dp.Register<ShowMore>("IsOpened", typeof(bool), false);
		public static readonly DependencyProperty PreviewHeightProperty = Dp.Register<ShowMore>("PreviewHeight", typeof(double), 0.0);
		public static readonly DependencyProperty PresenterHeightProperty = Dp.Register<ShowMore>("PresenterHeight", typeof(double), 0.0);
	}

	public class WatermarkedDatePicker : Control
	{
		public static readonly DependencyProperty PlaceholderDateProperty = Dp.Register<WatermarkedDatePicker>("PlaceholderDate", typeof(DateTimeOffset), default(DateTimeOffset));
		public static readonly DependencyProperty PlaceholderTextProperty = Dp.Register<WatermarkedDatePicker>("PlaceholderText", typeof(string));
	}

	/// <summary>
	/// The presenter of a structured content source, with the locator of its fields' templates.
	/// </summary>
	public class StructuredContentPresenter : Control
	{
		public static readonly DependencyProperty SourceProperty = Dp.Register<StructuredContentPresenter>("Source", typeof(object));
		public static readonly DependencyProperty ContentPresenterControlProperty = Dp.Register<StructuredContentPresenter>("ContentPresenterControl", typeof(object));
		public static readonly DependencyProperty ControlsAsValueProperty = Dp.Register<StructuredContentPresenter>("ControlsAsValue", typeof(bool), false);
		public static readonly DependencyProperty PoolingEnabledProperty = Dp.Register<StructuredContentPresenter>("PoolingEnabled", typeof(bool), false);

		public Func<string, DataTemplate> DataTemplateLocator { get; set; }
	}

	public partial class AsyncValuePresenter
	{
		public static readonly DependencyProperty CanReuseValueTemplateOnDataChangedProperty = Dp.Register<AsyncValuePresenter>("CanReuseValueTemplateOnDataChanged", typeof(bool), true);
		public static readonly DependencyProperty EmptyMessageProperty = Dp.Register<AsyncValuePresenter>("EmptyMessage", typeof(object));
		public static readonly DependencyProperty ErrorMessageProperty = Dp.Register<AsyncValuePresenter>("ErrorMessage", typeof(object));
		public static readonly DependencyProperty ErrorTemplateSelectorProperty = Dp.Register<AsyncValuePresenter>("ErrorTemplateSelector", typeof(DataTemplateSelector));
		public static readonly DependencyProperty InitialHeightProperty = Dp.Register<AsyncValuePresenter>("InitialHeight", typeof(double), double.NaN);
		public static readonly DependencyProperty InitialWidthProperty = Dp.Register<AsyncValuePresenter>("InitialWidth", typeof(double), double.NaN);
		public static readonly DependencyProperty IsAnimationDisabledProperty = Dp.Register<AsyncValuePresenter>("IsAnimationDisabled", typeof(bool), false);
		public static readonly DependencyProperty LastErrorProperty = Dp.Register<AsyncValuePresenter>("LastError", typeof(object));
		public static readonly DependencyProperty LastValueProperty = Dp.Register<AsyncValuePresenter>("LastValue", typeof(object));
		public static readonly DependencyProperty PreserveLastValueHeightProperty = Dp.Register<AsyncValuePresenter>("PreserveLastValueHeight", typeof(bool), false);
		public static readonly DependencyProperty PreserveLastValueWidthProperty = Dp.Register<AsyncValuePresenter>("PreserveLastValueWidth", typeof(bool), false);
		public static readonly DependencyProperty RefreshingMessageProperty = Dp.Register<AsyncValuePresenter>("RefreshingMessage", typeof(object));
		public static readonly DependencyProperty RefreshingTemplateProperty = Dp.Register<AsyncValuePresenter>("RefreshingTemplate", typeof(DataTemplate));
		public static readonly DependencyProperty UseRefreshingStateProperty = Dp.Register<AsyncValuePresenter>("UseRefreshingState", typeof(bool), false);
		public static readonly DependencyProperty ValueControlDecoratorProperty = Dp.Register<AsyncValuePresenter>("ValueControlDecorator", typeof(IControlDecorator));
		public static readonly DependencyProperty ValueTemplateSelectorProperty = Dp.Register<AsyncValuePresenter>("ValueTemplateSelector", typeof(DataTemplateSelector));
		public static readonly DependencyProperty WaitingMessageProperty = Dp.Register<AsyncValuePresenter>("WaitingMessage", typeof(object));
	}
}

namespace velneNex.Umbrella.Views.Controls.Legacy
{
	public class Expander : ContentControl
	{
		public static readonly DependencyProperty IsOpenedProperty = DependencyProperty.Register("IsOpened", typeof(bool), typeof(Expander), new PropertyMetadata(false));
		public static readonly DependencyProperty HeaderContentProperty = DependencyProperty.Register("HeaderContent", typeof(object), typeof(Expander), new PropertyMetadata(null));
		public static readonly DependencyProperty HeaderTemplateProperty = DependencyProperty.Register("HeaderTemplate", typeof(DataTemplate), typeof(Expander), new PropertyMetadata(null));
		public static readonly DependencyProperty AutoCloseOnUnloadProperty = DependencyProperty.Register("AutoCloseOnUnload", typeof(bool), typeof(Expander), new PropertyMetadata(false));
	}
}

namespace velneNex.Umbrella.Views.UI.Xaml.Controls.Legacy
{
	public class ExpanderContent : ContentControl
	{
		public bool IsExpanded { get; set; }
	}
}

namespace velneNex.Umbrella.Views.Panels
{
	using System.Collections.ObjectModel;
	using velneNex.Umbrella.Presentation.PageState;

	/// <summary>
	/// The strategies a state-aware panel picks from.
	/// </summary>
	public class StrategyRegistrationCollection : Collection<IPanelStrategy>
	{
	}

	/// <summary>
	/// A strategy panel with the strategies registered for page states and the source of the state.
	/// </summary>
	public class StateAwareStrategyPanel : StrategyBasedPanel
	{
		public static readonly DependencyProperty RegistrationsProperty = DependencyProperty.Register("Registrations", typeof(StrategyRegistrationCollection), typeof(StateAwareStrategyPanel), new PropertyMetadata(null));
		public static readonly DependencyProperty StateSourceProperty = DependencyProperty.Register("StateSource", typeof(IEnumObservableSource), typeof(StateAwareStrategyPanel), new PropertyMetadata(null));
	}
}

namespace Umbrella.Views.Shared.Android
{
	/// <summary>
	/// An activity the views start to run a callback of the app's (e.g. a picker) in its own window.
	/// </summary>
	public class DelegateActivity : global::Android.App.Activity
	{
	}
}
