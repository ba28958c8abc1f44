// Stand-in for UI framework types that the generated binding metadata (002_ValsaLiaMetadata) names only in using
// aliases: nothing reads them, so they hold nothing.
namespace Windows.UI
{
	public struct Color
	{
	}
}

namespace Windows.UI.Xaml.Controls
{
	public class DatePickerFlyoutPresenter
	{
	}

	public class TimePickerFlyoutPresenter
	{
	}
}

namespace Uno.Presentation.Binding
{
	public static class BindableAndroidViews
	{
	}
}

namespace Uno.Core.Presentation.Interop
{
	[global::System.AttributeUsage(global::System.AttributeTargets.Class)]
	public sealed class JsTypeAttribute : global::System.Attribute
	{
	}
}

namespace Uno.UI.Controls
{
	public partial class BindableProgressBar : Android.Widget.ProgressBar
	{
	}
}
