// Stand-in for the maker's strategy panels (velneNex.Umbrella.Views.Panels.StrategyBasedPanel, IPanelStrategy,
// .Strategies.LayoutStrategyBase): a panel whose measuring and arranging of its children is handed to a strategy. With
// no renderer, a child's desired size is its set size (within the space offered) and arranging records its rectangle.
using System;
using System.Collections.Generic;
using System.Drawing;
using Android.Views;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace velneNex.Umbrella.Views.Panels
{
	public interface IPanelStrategy
	{
		SizeF Measure(StrategyBasedPanel parent, IEnumerable<View> children, SizeF availableSize);

		SizeF Arrange(StrategyBasedPanel parent, IEnumerable<View> children, SizeF finalSize);
	}

	public class StrategyBasedPanel : Panel
	{
		public static readonly DependencyProperty StrategyProperty = DependencyProperty.Register("Strategy", typeof(IPanelStrategy), typeof(StrategyBasedPanel), new PropertyMetadata(null));

		private readonly Dictionary<View, SizeF> _desiredSizes = new Dictionary<View, SizeF>();
		private readonly Dictionary<View, RectangleF> _arranged = new Dictionary<View, RectangleF>();

		public IPanelStrategy Strategy
		{
			get => (IPanelStrategy)GetValue(StrategyProperty);
			set => SetValue(StrategyProperty, value);
		}

		/// <summary>
		/// The panel's size for the space offered, as its strategy measures its children.
		/// </summary>
		public SizeF Measure(SizeF availableSize) => Strategy?.Measure(this, Children, availableSize) ?? availableSize;

		/// <summary>
		/// Places the children in the final size, as its strategy arranges them.
		/// </summary>
		public SizeF Arrange(SizeF finalSize) => Strategy?.Arrange(this, Children, finalSize) ?? finalSize;

		public void MeasureChild(View child, SizeF availableSize)
		{
			var size = child is StrategyBasedPanel panel
				? panel.Measure(availableSize)
				: child is FrameworkElement element
					? new SizeF(SetOrZero(element.Width, element.Margin.Left + element.Margin.Right), SetOrZero(element.Height, element.Margin.Top + element.Margin.Bottom))
					: SizeF.Empty;
			_desiredSizes[child] = new SizeF(Math.Min(size.Width, availableSize.Width), Math.Min(size.Height, availableSize.Height));
		}

		/// <summary>
		/// The size the child asked for when last measured (none before).
		/// </summary>
		public SizeF GetDesiredSize(View child) => _desiredSizes.TryGetValue(child, out var size) ? size : SizeF.Empty;

		public void ArrangeChild(View child, RectangleF frame) => _arranged[child] = frame;

		/// <summary>
		/// Where the child was last placed.
		/// </summary>
		public RectangleF GetArrangedFrame(View child) => _arranged.TryGetValue(child, out var frame) ? frame : RectangleF.Empty;

		private static float SetOrZero(double length, double margins) => (float)((double.IsNaN(length) ? 0 : length) + margins);
	}
}

namespace velneNex.Umbrella.Views.Panels.Strategies
{
	public abstract class LayoutStrategyBase : IPanelStrategy
	{
		public abstract SizeF Measure(StrategyBasedPanel parent, IEnumerable<View> children, SizeF availableSize);

		public abstract SizeF Arrange(StrategyBasedPanel parent, IEnumerable<View> children, SizeF finalSize);
	}
}
