/*
 * Lays out a panel's children in one row when their combined width fits, and otherwise stacks them
 * in one column. Measure and Arrange both make the same width test from the children's desired
 * sizes: the summed widths, or the widest child times the count when MakeChildrenSameSize is set.
 * Arrange places each child through ArrangeChildCore, which sizes it and offsets it by its own
 * alignment inside its slot. Arrange reads the desired sizes recorded by Measure, so Measure must
 * run first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Android.Views;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Views.Panels;
using velneNex.Umbrella.Views.Panels.Strategies;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Views.Controls
{
	public class SwitchingStrategy : LayoutStrategyBase
	{
		/// <summary>
		/// When true, the width test uses the widest child times the count, and each child in a row
		/// gets an equal share of the width.
		/// </summary>
		public bool MakeChildrenSameSize { get; set; }

		public override SizeF Measure(StrategyBasedPanel parent, IEnumerable<View> children, SizeF availableSize)
		{
			float totalHeight = 0, totalWidth = 0, maxChildHeight = 0, maxChildWidth = 0;
			var arrayOfChildren = children.ToArray();
			foreach (var child in arrayOfChildren)
			{
				// Each child is measured against the full available size, not against the space
				// left after earlier children.
				parent.MeasureChild(child, availableSize);
				var size = parent.GetDesiredSize(child);
				maxChildHeight = Math.Max(maxChildHeight, size.Height);
				maxChildWidth = Math.Max(maxChildWidth, size.Width);
				totalHeight += size.Height;
				totalWidth += size.Width;
			}

			var totalAmmountOfSize = MakeChildrenSameSize ? maxChildWidth*arrayOfChildren.Length : totalWidth;

			// With available width 300, children 100 and 150 wide fit (250) and return width 250
			// with the tallest height; with MakeChildrenSameSize the total is 2 × 150 = 300 and
			// still fits, since only a strictly larger total switches to a column; with no
			// children the result is 0 by 0.
			if (totalAmmountOfSize > availableSize.Width)
			{
				// Column result: the widest child's width, with heights summed but capped at the
				// available height.
				return new SizeF(maxChildWidth, Math.Min(totalHeight, availableSize.Height));
			}
			return new SizeF(totalAmmountOfSize, maxChildHeight);
		}

		public override SizeF Arrange(StrategyBasedPanel parent, IEnumerable<View> children, SizeF finalSize)
		{
			float maxWidth = 0, totalWidth = 0;
			var arrayOfChildren = children.ToArray();
			foreach (var child in arrayOfChildren)
			{
				var childDesiredSize = parent.GetDesiredSize(child);
				maxWidth = Math.Max(maxWidth, childDesiredSize.Width);
				totalWidth += childDesiredSize.Width;
			}

			// Both sides are rounded to two decimals before the comparison, so differences below a
			// hundredth cannot change the row-or-column decision.
			var totalAmmountOfSize = (float)Math.Round(MakeChildrenSameSize ? maxWidth*arrayOfChildren.Length : totalWidth, 2);
			var finalWidth = (float)Math.Round(finalSize.Width, 2);

			var isHorizontal = totalAmmountOfSize <= finalWidth;
			// Used only when MakeChildrenSameSize is set: in a row each child gets finalWidth /
			// count, e.g. 300 / 2 = 150, and in a column each child gets the full width.
			var widthPerChild = isHorizontal ? finalWidth/ arrayOfChildren.Length : finalWidth;
			
			var leftoverHeight = finalSize.Height;
			var largestChildHeight = 0f;

			var nextPosition = new PointF(0, 0);
			foreach (var child in arrayOfChildren)
			{
				var currentWidthPerChild = MakeChildrenSameSize ? widthPerChild : parent.GetDesiredSize(child).Width;
				var childArrangeSize = ArrangeChildCore(child, parent, finalSize, maxWidth, isHorizontal, currentWidthPerChild, leftoverHeight, nextPosition);

				nextPosition = isHorizontal
					? new PointF(nextPosition.X + childArrangeSize.Width, nextPosition.Y)
					: new PointF(nextPosition.X, nextPosition.Y + childArrangeSize.Height);	

				largestChildHeight = isHorizontal
					? Math.Max(largestChildHeight, childArrangeSize.Height)
					: largestChildHeight + childArrangeSize.Height;	

				// Decreases in both modes but is read only in a column, where it caps each child's
				// height; desired heights 80, 80, 80 in 200 become 80, 80, 40.
				leftoverHeight -= childArrangeSize.Height;
			}

			// The returned height is the tallest child in a row, or the sum of arranged heights in
			// a column.
			return new SizeF(finalSize.Width, largestChildHeight);
		}

		private SizeF ArrangeChildCore(View child, StrategyBasedPanel parent, SizeF finalSize, float maxWidth, bool isHorizontal, float widthPerChild, float leftoverHeight, PointF nextPosition)
		{
			var desiredSize = parent.GetDesiredSize(child);
			var verticalAlignment = (VerticalAlignment)child.GetValue(FrameworkElement.VerticalAlignmentProperty);
			var horizontalAlignment = (HorizontalAlignment)child.GetValue(FrameworkElement.HorizontalAlignmentProperty);
			// In a row a Stretch child fills finalSize.Height; in a column the desired height is
			// capped by the height still left.
			var height = isHorizontal ? ComputeFinalHorizontalChildHeight(verticalAlignment, desiredSize.Height, finalSize.Height) : Math.Min(leftoverHeight, desiredSize.Height);
			// In a row the width is always the slot width; in a column only a Stretch child takes
			// it, and other children keep their desired width up to that slot.
			var width = isHorizontal || horizontalAlignment == HorizontalAlignment.Stretch ? widthPerChild : Math.Min(widthPerChild, desiredSize.Width);

			// The box used for alignment is the slot width in a row and the widest child in a
			// column; vertical alignment applies only in a row.
			var position = ComputePositionBasedOnAlignment(
				nextPosition, 
				horizontalAlignment, 
				verticalAlignment, 
				isHorizontal, 
				height, 
				width,
				isHorizontal ? finalSize.Height : height,
				isHorizontal ? widthPerChild : maxWidth);

			var size = new SizeF(width, height);

			parent.ArrangeChild(child, new RectangleF(position, size));
			return size;
		}

		private float ComputeFinalHorizontalChildHeight(VerticalAlignment verticalAlignment, float desiredHeight, float maxHeight)
		{
			if (verticalAlignment == VerticalAlignment.Stretch)
			{
				return maxHeight;
			}
			return desiredHeight;
		}

		private PointF ComputePositionBasedOnAlignment(PointF nextPosition, HorizontalAlignment horizontalAlignment, VerticalAlignment verticalAlignment, bool isHorizontal, float height, float width, float maxHeight, float maxWidth)
		{
			var x = ComputeXBasedOnAlignment(nextPosition.X, horizontalAlignment, width, maxWidth);
			var y = nextPosition.Y;

			if (isHorizontal)
			{
				y = ComputeYBasedOnAlignment(nextPosition.Y, verticalAlignment, height, maxHeight);
			}

			return new PointF(x, y);
		}

		private float ComputeXBasedOnAlignment(float nextX, HorizontalAlignment horizontalAlignment, float width, float maxWidth)
		{
			switch (horizontalAlignment)
			{
				case HorizontalAlignment.Center:
					// A 100-wide child centered in a 150-wide box starts 25 after nextX; Left,
					// Stretch and any other value start at nextX.
					return nextX + ((maxWidth - width)/2);
				case HorizontalAlignment.Right:
					return nextX + (maxWidth - width);
				default:
					return nextX;
			}
		}

		private float ComputeYBasedOnAlignment(float nextY, VerticalAlignment verticalAlignment, float height, float maxHeight)
		{
			switch (verticalAlignment)
			{
				case VerticalAlignment.Center:
					// Same rule vertically: Top, Stretch and any other value keep nextY.
					return nextY + ((maxHeight - height) / 2);
				case VerticalAlignment.Bottom:
					return nextY + (maxHeight - height);
				default:
					return nextY;
			}
		}
	}
}
