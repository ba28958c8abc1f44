/*
 * Builds the view model factory that pairs Android views with view models and sets up their
 * dynamic properties. GetViewModelFactory wires CreateView in as the view callback and appends one
 * builder: child view models are created on the default scheduler, and each property builder gets
 * view activity commands as its default behavior, the activity properties resolver, and the
 * page-level helpers. Nested child view models repeat the same setup without PageProperties.
 * CreateView wraps each element in a GenericView that runs UI work on a dispatcher-batched
 * scheduler and background work on the default scheduler.
 */
using Android.Views;
using velneNex.Umbrella;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using IViewActivitiesController = velneNex.Umbrella.Presentation.Activities.ViewActivities.IViewActivitiesController;
using IFrameworkElement = Windows.UI.Xaml.IFrameworkElement;
using velneNex.Umbrella.Extensions;
using Umbrella.Views.Extensions;

namespace ValsaLia.Presentation
{
	public class GlobalProperties
	{
		public static IViewModelFactory GetViewModelFactory(Container container)
		{

			// CreateView is called by the factory for each view/view model pair, so every view
			// built here gets the same scheduler setup.
			var factory = new ViewModelFactory(container, CreateView);

			factory
				.AppendViewModelBuilder(vmb =>
					vmb

						.Children(cb => cb.CreationScheduler(Schedulers.Default))
						.Properties(pb =>
						{
							var builder = pb
								.WithDefaultBehavior(DynamicPropertyBehavior.AttachViewActivityCommands);
							BuildPropertiesResolver(builder);
							PageProperties(builder);
							PageAndContentProperties(builder);
							return pb;
						})
						.Children(cvmb =>
							  cvmb.AppendViewModelBuilder(cvmbVmb =>
								  cvmbVmb.Properties(pb =>
								  {
									  // Child view models get the resolver and the
									  // page-and-content properties, but not PageProperties.
									  var builder2 = pb.WithDefaultBehavior(DynamicPropertyBehavior.AttachViewActivityCommands);
									  BuildPropertiesResolver(builder2);
									  PageAndContentProperties(builder2);
									  return pb;
								  })))

					);
			return factory;
		}

        private static void BuildPropertiesResolver(global::velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties.IDynamicPropertiesViewModelBuilder pb)
		{
			// The lambda runs only when the resolver is resolved, so the owner and its service
			// locator are read at that point. Navigation errors go to LogAndDisplayError with key
			// "Navigation", which looks up strings such as "Navigation_Error_Title".
			pb.AddResolver(() => new ViewActivityPropertiesProvider(pb.ParentBuilder.Owner.ServiceLocator.GetInstance<IViewActivitiesController>(),
																	pb.ParentBuilder.Owner,
																	(ct, e, err) => pb.ParentBuilder.Owner.LogAndDisplayError(ct, e, "Navigation"),
																	Schedulers.Default));
		}
		private static velneNex.Umbrella.Presentation.Light.IView CreateView(IFrameworkElement view, ViewModelBase viewModel)
		{
			// The cast throws unless the element is an Android View, because the batched scheduler
			// comes from that view's dispatcher.
			var immediateScheduler = ((View)view).GetDispatcherBatchedScheduler();
			var backgroundScheduler = Schedulers.Default;
			return new GenericView(view, immediateScheduler, backgroundScheduler, true);
		}

		private static void PageProperties(global::velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties.IDynamicPropertiesViewModelBuilder builder)
		{
			var vm = builder.ParentBuilder.Owner;

			builder.Apply(PartialPageProperties);
		}
        private static void PageAndContentProperties(global::velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties.IDynamicPropertiesViewModelBuilder builder)
		{
			var vm = builder.ParentBuilder.Owner;

			builder
				.AttachViewActivityCommands()
				.Apply(PartialPageAndContentProperties);
		}

        private static void PartialPageProperties(IDynamicPropertiesViewModelBuilder builder)
		{

		}

        private static void PartialPageAndContentProperties(IDynamicPropertiesViewModelBuilder builder)
		{

		}
	}
}
