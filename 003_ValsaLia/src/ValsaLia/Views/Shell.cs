/*
 * Declares a nested StaticResources class for Shell whose only member is an empty constructor, so
 * it holds no resources.
 */
using ApplicationFramework.Contracts;
using Windows.ApplicationModel;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

namespace ValsaLia.Views
{
    public sealed partial class Shell : Grid
    {
        private class StaticResources
        {
            public StaticResources()
            {
            }
        }
    }
}
