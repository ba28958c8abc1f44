/*
 * Closes LazyEnumObservableSource over the layout PageState enum, giving a concrete non-generic
 * type with no members of its own.
 */
using velneNex.Umbrella.Presentation;
using velneNex.Umbrella.Presentation.Navigation;
using velneNex.Umbrella.Presentation.PageState;
using ValsaLia.Presentation.Content;
using ValsaLia.Presentation.Layout;

namespace ValsaLia.Views.Controls
{
	public class EnumObservableSourcePageState : LazyEnumObservableSource<ValsaLia.Presentation.Layout.PageState>
	{
	}
}
