/*
 * Builds the animations a view presenter plays when it switches pages and when it shows or hides a
 * modal. Each factory lambda first prepares the views at once: it casts them to FrameworkElement,
 * installs or reuses a render transform and sets the start values. It then returns an ActionAsync
 * that builds a Storyboard and awaits its run with the given cancellation token. Each returned
 * action resets the opacities, transforms and clips it touched in a finally block, whether the run
 * completes, throws or is cancelled. The page factories receive a direction, and the modal
 * factories pick the content to animate from the presenter type.
 */
using System;
using Windows.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Android.Animation;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using velneNex.Umbrella;
using velneNex.Umbrella.Views.Services.ViewPresenters;
using ValsaLia.Views.Layouting;

namespace ValsaLia.Views.Activities
{
	/// <summary>
	/// Holds the factories as static read-only properties, each created once when the class is
	/// first used and shared by every caller.
	/// </summary>
	public static class Animations
	{
		public static TransitionAnimationFactory<FrameworkElement> SlidePageTransition { get; } =
			new TransitionAnimationFactory<FrameworkElement>((presenter, container, oldView, newView, direction) =>
			{
				const int oldViewTranslationFrom = 0;
				// Exit moves the old view right by the container width, and any other direction
				// moves it left; with a width of 400, Exit animates X from 0 to 400 and the other
				// direction from 0 to -400.
				float exitTo = direction == TransitionDirection.Exit ? container.ActualWidth : -container.ActualWidth;

				// The exit slide lasts twice as long as the entrance (1000 ms against 500 ms), so
				// the storyboard runs for the full 1000 ms.
				var exitDuration = TimeSpan.FromMilliseconds(1000);
				
				// The new view starts on the opposite side so both views travel the same way: with
				// a width of 400, Exit puts it at -400 and the other direction at 400, and both
				// end at 0.
				float entranceFrom = direction == TransitionDirection.Exit ? -container.ActualWidth : container.ActualWidth;
				const int entranceTo = 0;
				var entranceDuration = TimeSpan.FromMilliseconds(500);

				// Clipping the container to its own bounds keeps views shifted by a full width
				// from drawing outside it; the finally block removes the clip.
				container.Clip = new RectangleGeometry
				{
					Rect = new Rect(0, 0, container.ActualWidth, container.ActualHeight)
				};

				var oldFrameworkElement = ((FrameworkElement) oldView);
				var oldViewTranslation = oldFrameworkElement.RenderTransform as TranslateTransform;

				// An existing TranslateTransform is reused, and a new one is installed only when
				// the element has none or has another transform type, which that other transform
				// then loses.
				if (oldViewTranslation == null)
				{
					oldFrameworkElement.RenderTransform = oldViewTranslation = new  TranslateTransform
					{
						X = oldViewTranslationFrom
					};
				}

				var newFrameworkElement = ((FrameworkElement)newView);
				var newViewTranslation = newFrameworkElement.RenderTransform as TranslateTransform;

				if (newViewTranslation == null)
				{
					newFrameworkElement.RenderTransform=newViewTranslation = new  TranslateTransform();
				}

				// Set outside the null check so that a reused transform also starts off to the
				// side before the action runs.
				newViewTranslation.X = entranceFrom;
				return new ActionAsync(async ct =>
				{
					try
					{

					// FillBehavior.Stop lets the old view's X fall back once the animation ends
					// instead of holding the target; the finally block sets it to 0 as well.
					var viewTranslationAnimateFrom = new DoubleAnimation
					{
						To = exitTo,
						Duration = exitDuration,
						FillBehavior = FillBehavior.Stop,
						EasingFunction = new QuadraticEase() { EasingMode = EasingMode.EaseInOut }
					};

					Storyboard.SetTarget(viewTranslationAnimateFrom, oldViewTranslation);
					Storyboard.SetTargetProperty(viewTranslationAnimateFrom, nameof(TranslateTransform.X));

					var viewTranslationAnimateTo = new DoubleAnimation
					{
						To = entranceTo,
						Duration = entranceDuration,
					
						EasingFunction = new QuadraticEase() { EasingMode = EasingMode.EaseInOut }
					};

					Storyboard.SetTarget(viewTranslationAnimateTo, newViewTranslation);
					Storyboard.SetTargetProperty(viewTranslationAnimateTo, nameof(TranslateTransform.X));

					var storyboard = new Storyboard { Children = { viewTranslationAnimateFrom, viewTranslationAnimateTo } };
						await storyboard.Run(ct);

					}
					finally
					{
						// Both views end at X 0 whether the run finishes, throws or is cancelled,
						// so the next transition starts from a known position.
						oldViewTranslation.X = 0;
						newViewTranslation.X = 0;

						container.Clip = null;
					}
				});
			});


		public static TransitionAnimationFactory<FrameworkElement> PageTransition { get; } =
			new TransitionAnimationFactory<FrameworkElement>((presenter, container, oldView, newView, direction) =>
			{
				// The new view is hidden through both its FrameworkElement Opacity and its Alpha,
				// so it stays invisible until the fade starts.
				var newFrameworkElement = ((FrameworkElement)newView);
				newFrameworkElement.Opacity = 0;
				newView.Alpha = 0;

				var newViewTransformation = newFrameworkElement.RenderTransform as ScaleTransform;

				// The 0.9 scale around the container centre is applied only when a new
				// ScaleTransform is created; a reused one keeps its current centre and scale.
				if (newViewTransformation == null)
				{
					newFrameworkElement.RenderTransform =
					newViewTransformation = new ScaleTransform()
					{
						CenterX = container.ActualWidth / 2,
						CenterY = container.ActualHeight / 2,
						ScaleX = .9f,
						ScaleY = .9f,
					};
				}

				var oldFrameworkElement = (FrameworkElement)oldView;

				var oldViewTransformation = oldFrameworkElement.RenderTransform as ScaleTransform;

				if (oldViewTransformation == null)
				{

				oldFrameworkElement.RenderTransform = oldViewTransformation = new ScaleTransform();
				}

				// Unlike the new view's, the old view's centre and scale are reset on every call,
				// so its growth to 1.1 always starts from 1 about the container centre.
				oldViewTransformation.CenterX = container.ActualWidth / 2;
				oldViewTransformation.CenterY = container.ActualHeight / 2;
				oldViewTransformation.ScaleX = 1;
				oldViewTransformation.ScaleY = 1;

				return new ActionAsync(async ct =>
				{
					try
					{

					// Traced: the new view fades in from 100 ms to 300 ms while scaling from 0.9
					// to 1 over 0 to 300 ms, and the old view fades out over 0 to 200 ms while
					// growing to 1.1 over 0 to 300 ms, so the storyboard spans 300 ms.
					var newViewOpacityAnimation = new DoubleAnimation
					{
						To = 1,
						EasingFunction = new QuarticEase { EasingMode = EasingMode.EaseInOut },
						BeginTime = TimeSpan.FromMilliseconds(100),
						Duration = TimeSpan.FromMilliseconds(200)
					};

					Storyboard.SetTarget(newViewOpacityAnimation, newFrameworkElement);
					Storyboard.SetTargetProperty(newViewOpacityAnimation, "Opacity");

					var widthAnimation = new DoubleAnimation
					{
						To = 1,
						EasingFunction = new QuarticEase { EasingMode = EasingMode.EaseInOut },
						Duration = TimeSpan.FromMilliseconds(300),
					};

					// ScaleX and ScaleY animate separately but with identical settings, which
					// keeps the scale uniform.
					Storyboard.SetTarget(widthAnimation, newViewTransformation);
					Storyboard.SetTargetProperty(widthAnimation, "ScaleX");

					var heightAnimation = new DoubleAnimation
					{
						To = 1,
						EasingFunction = new QuarticEase { EasingMode = EasingMode.EaseInOut },
						Duration = TimeSpan.FromMilliseconds(300),
					};

					Storyboard.SetTarget(heightAnimation, newViewTransformation);
					Storyboard.SetTargetProperty(heightAnimation, "ScaleY");

					var oldViewOpacityAnimation = new DoubleAnimation
					{
						To = 0,
						EasingFunction = new QuarticEase { EasingMode = EasingMode.EaseInOut },
						Duration = TimeSpan.FromMilliseconds(200)
					};

					Storyboard.SetTarget(oldViewOpacityAnimation, oldFrameworkElement);
					Storyboard.SetTargetProperty(oldViewOpacityAnimation, "Opacity");

					var oldViewWidthAnimation = new DoubleAnimation
					{
						To = 1.1f,
						EasingFunction = new QuarticEase { EasingMode = EasingMode.EaseInOut },
						Duration = TimeSpan.FromMilliseconds(300),
					};

					Storyboard.SetTarget(oldViewWidthAnimation, oldViewTransformation);
					Storyboard.SetTargetProperty(oldViewWidthAnimation, "ScaleX");

					var oldViewHeightAnimation = new DoubleAnimation
					{
						To = 1.1f,
						EasingFunction = new QuarticEase { EasingMode = EasingMode.EaseInOut },
						Duration = TimeSpan.FromMilliseconds(300),
					};

					Storyboard.SetTarget(oldViewHeightAnimation, oldViewTransformation);
					Storyboard.SetTargetProperty(oldViewHeightAnimation, "ScaleY");

					var storyboard = new Storyboard
					{
						Children = {
							newViewOpacityAnimation,
							widthAnimation,
							heightAnimation,
							oldViewOpacityAnimation,
							oldViewWidthAnimation,
							oldViewHeightAnimation
						}
					};
						await storyboard.Run(ct);



					}
					finally
					{
						// Restores full opacity and a scale of 1 on both the FrameworkElement
						// properties and the view's Alpha and Scale values, undoing the fades and
						// the 0.9 and 1.1 scales.
						newFrameworkElement.Opacity = 1;
						newViewTransformation.ScaleX = newViewTransformation.ScaleY = 1;
						oldFrameworkElement.Opacity = 1;
						oldViewTransformation.ScaleX = oldViewTransformation.ScaleY = 1;

						newView.Alpha = 1;
						newView.ScaleX = newView.ScaleY = 1;
						oldView.Alpha = 1;
						oldView.ScaleX = oldView.ScaleY = 1;
					}
				});

			});

		public static EntranceAnimationFactory<FrameworkElement> ModalEntrance { get; } =
			new EntranceAnimationFactory<FrameworkElement>((modal, host, content) =>
			{
				// The content comes from the presenter type: a SettingsPresenter animates its
				// HostRoot, and a FullscreenPresenter animates the content passed in.
				var rootView = default(View);
				if (modal is SettingsPresenter)
				{
					rootView = (modal as SettingsPresenter).HostRoot;
				}
				else if (modal is FullscreenPresenter)
				{
					rootView = content;
				}


				const int modalOpacityTo = 1;
				var modalOpacityBeginTime = TimeSpan.FromMilliseconds(0);
				var modalOpacityDuration = TimeSpan.FromMilliseconds(300);

				const int childOpacityTo = 1;
				const int childOpacityBeginTime = 100;
				var childOpacityDuration = TimeSpan.FromMilliseconds(400);

				const int childTranslateFrom = 200;
				const int childTranslateTo = 0;
				var childTranslateBeginTime = TimeSpan.FromMilliseconds(100);
				var childTranslateDuration = TimeSpan.FromMilliseconds(400);
				var rootFrameworkElement = (FrameworkElement)rootView;
				// The modal and its content both start invisible, and the content also starts 200
				// units lower.
				modal.Opacity = 0;
				rootFrameworkElement.Opacity = 0;

				// A fresh TranslateTransform always replaces the content's RenderTransform here,
				// unlike the exit factory, which reuses one that is already there.
				var childTransformation = new TranslateTransform { Y = childTranslateFrom };
				rootFrameworkElement.RenderTransform = childTransformation;

				return new ActionAsync(async ct =>
				{
					try
					{
						// Traced: the modal fades in over 0 to 300 ms, and the content fades in
						// and slides from Y 200 to 0 over 100 to 500 ms, so the content finishes
						// 200 ms after the modal.
						var modalOpacity = new DoubleAnimation
						{
							To = modalOpacityTo,
							EasingFunction = new QuarticEase { EasingMode = EasingMode.EaseInOut },
							BeginTime = modalOpacityBeginTime,
							Duration = modalOpacityDuration
						};
						Storyboard.SetTarget(modalOpacity, modal);
						Storyboard.SetTargetProperty(modalOpacity, "Opacity");

						var childOpacity = new DoubleAnimation
						{
							To = childOpacityTo,
							EasingFunction = new QuarticEase { EasingMode = EasingMode.EaseInOut },
							BeginTime = TimeSpan.FromMilliseconds(childOpacityBeginTime),
							Duration = childOpacityDuration
						};
						Storyboard.SetTarget(childOpacity, rootFrameworkElement);
						Storyboard.SetTargetProperty(childOpacity, "Opacity");

						var childTranslate = new DoubleAnimation
						{
							To = childTranslateTo,
							EasingFunction = new QuarticEase { EasingMode = EasingMode.EaseInOut },
							BeginTime = childTranslateBeginTime,
							Duration = childTranslateDuration
						};
						Storyboard.SetTarget(childTranslate, childTransformation);
						Storyboard.SetTargetProperty(childTranslate, "Y");

						var storyboard = new Storyboard
						{
							Children = {
							modalOpacity,
							childOpacity,
							childTranslate
						}
						};

						await storyboard.Run(ct);
					}
					finally
					{
						// Leaves the modal and its content fully visible and in place even if the
						// run is cancelled.
						modal.Opacity = 1;
						rootFrameworkElement.Opacity = 1;
						childTransformation.Y = 0;
					}
				});
			});

		public static ExitAnimationFactory<FrameworkElement> ModalExit { get; } =
			new ExitAnimationFactory<FrameworkElement>((modal, modalHost, content) =>
			{
				// Chosen the same way as in ModalEntrance, so the exit animates the same element
				// the entrance moved.
				var hostedContent = default(View);
				if (modal is SettingsPresenter)
				{
					hostedContent = (modal as SettingsPresenter).HostRoot;
				}
				else if (modal is FullscreenPresenter)
				{
					hostedContent = content;
				}


				const int modalOpacityTo = 0;
				var modalOpacityBeginTime = TimeSpan.FromMilliseconds(100);
				var modalOpacityDuration = TimeSpan.FromMilliseconds(400);

				const int childOpacityTo = 0;
				var childOpacityBeginTime = TimeSpan.FromMilliseconds(0);
				var childOpacityDuration = TimeSpan.FromMilliseconds(300);

				const int childTranslateFrom = 0;
				const int childTranslateTo = 200;
				var childTranslateBeginTime = TimeSpan.FromMilliseconds(0);
				var childTranslateDuration = TimeSpan.FromMilliseconds(300);

				var rootFrameworkElement = ((FrameworkElement)hostedContent);
				// Reusing an existing TranslateTransform, such as the one ModalEntrance installs,
				// lets the slide start from its current Y; a new one at Y 0 is created only when
				// there is none.
				var childTransformation = rootFrameworkElement.RenderTransform as TranslateTransform;

				if (childTransformation == null)
				{
					rootFrameworkElement.RenderTransform = childTransformation = new TranslateTransform { Y = childTranslateFrom };
				}

				return new ActionAsync(async ct =>
				{

					try
					{

					// Traced: the content fades out and slides from its current Y to 200 over 0 to
					// 300 ms, while the modal fades out over 100 to 500 ms, so the modal stays
					// visible 200 ms after the content is gone.
					var modalOpacity = new DoubleAnimation
					{
						To = modalOpacityTo,
						BeginTime = modalOpacityBeginTime,
						Duration = modalOpacityDuration,
						EasingFunction = new QuarticEase() { EasingMode = EasingMode.EaseInOut }
					};

					Storyboard.SetTarget(modalOpacity, modal);
					Storyboard.SetTargetProperty(modalOpacity, "Opacity");

					var childOpacity = new DoubleAnimation
					{
						To = childOpacityTo,
						BeginTime = childOpacityBeginTime,
						Duration = childOpacityDuration,
						EasingFunction = new QuarticEase { EasingMode = EasingMode.EaseInOut }
					};

					Storyboard.SetTarget(childOpacity, rootFrameworkElement);
					Storyboard.SetTargetProperty(childOpacity, "Opacity");

					var childTranslate = new DoubleAnimation
					{
						To = childTranslateTo,
						BeginTime = childTranslateBeginTime,
						Duration = childTranslateDuration,
						EasingFunction = new QuarticEase { EasingMode = EasingMode.EaseInOut }
					};

					Storyboard.SetTarget(childTranslate, childTransformation);
					Storyboard.SetTargetProperty(childTranslate, "Y");

					var storyboard = new Storyboard
					{
						Children = {
						modalOpacity,
						childOpacity,
						childTranslate
					}
					};

						await storyboard.Run(ct);
					}
					finally
					{
						// Opacity returns to 1 and Y to 0 after the run, even when it is
						// cancelled; nothing in this action hides or removes the modal once the
						// fade is undone.
						modal.Opacity = 1;
						rootFrameworkElement.Opacity = 1;
						childTransformation.Y = 0;
					}

				});
			});
	}
}
