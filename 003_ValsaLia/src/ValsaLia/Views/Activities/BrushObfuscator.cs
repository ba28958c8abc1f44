using System;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Graphics;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using velneNex.Umbrella.Views.Services.Obfuscation;
using SolidColorBrush = Windows.UI.Xaml.SolidColorBrush;
using Brush = Windows.UI.Xaml.Brush;
using Visibility = Windows.UI.Xaml.Visibility;

namespace ValsaLia.Views.Activities
{
    public class BrushObfuscator : IViewObfuscator
    {
        private readonly Lazy<Border> _border;

        public BrushObfuscator(SolidColorBrush brush)
        {
            // The border starts collapsed, so one created by reading View stays hidden until an
            // Update passes true.
            _border = new Lazy<Border>(() => new Border
            {
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch,
                Background = brush,
                Visibility = Visibility.Collapsed
            });
        }

        public async Task Update(CancellationToken ct, bool isObfuscated, bool useTransitions)
        {
            // Reading Value here creates the border if View has not been read yet.
            _border.Value.Visibility = isObfuscated ? Visibility.Visible : Visibility.Collapsed;
        }

        public global::Android.Views.View View { get { return _border.Value; } }
    }
}
