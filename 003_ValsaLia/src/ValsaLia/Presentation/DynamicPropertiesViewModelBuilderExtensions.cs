/*
 * Lets a view model built through the dynamic-properties builder expose view-activity commands and
 * named, asynchronous navigation commands, and sends failures from either to the view model's
 * LogAndDisplayError under the "Navigation" resource key. Each public method reads the owning view
 * model from builder.ParentBuilder.Owner, registers its work on the builder and returns the same
 * builder, so calls can be chained. The parameterless navigation overload forwards to the generic
 * one.
 */
using System;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Client.Commands;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using ValsaLia.Presentation.Activities;

namespace ValsaLia.Presentation
{
	public static class DynamicPropertiesViewModelBuilderExtensions
	{
		const string _navigationResourceKey = "Navigation";
		public static IDynamicPropertiesViewModelBuilder AttachViewActivityCommands(
			this IDynamicPropertiesViewModelBuilder builder)
		{
			var vm = builder.ParentBuilder.Owner;

			ValidateResources(vm);

			// The provider and its controller lookup sit inside a delegate, so nothing is resolved
			// from the service locator until the builder invokes the resolver.
			builder.AddResolver(() =>
				new ViewActivityPropertiesProvider(
					vm.ServiceLocator.GetInstance<IViewActivitiesController>(),
					vm,
					async (ct, e, activity) =>
					{
						await vm.LogAndDisplayError(ct, e, _navigationResourceKey, true, true);
					},
					Schedulers.Default));

			return builder;
		}

		public static IDynamicPropertiesViewModelBuilder AttachNavigationCommand<TParam>(
			this IDynamicPropertiesViewModelBuilder builder,
			string name,
			Func<CancellationToken, TParam, ViewActivitiesExtensionsPoint, Task> asyncNavigationCommand)
		{
			var vm = builder.ParentBuilder.Owner;

			ValidateResources(vm);

			builder.AttachUserCommand<TParam>(
				name,
				(b2) => b2
				.ErrorAsync(async (e, ct) =>
				{
					// Same call as the view-activity handler except that the last flag is false.
					await vm.LogAndDisplayError(ct, e, _navigationResourceKey, true, false);
				})
				.Execute(async (param, ct) =>
				{
					// Activities() is read on each execution, so the command gets the view model's
					// current extension point rather than one captured at attach time.
					await asyncNavigationCommand(ct, param, vm.Activities());
					// The command pipeline expects a result, and navigation produces none, so
					// Unit.Default fills that slot.
					return Unit.Default;
				}));

			return builder;
		}

		public static IDynamicPropertiesViewModelBuilder AttachNavigationCommand(
			this IDynamicPropertiesViewModelBuilder builder,
			string name,
			Func<CancellationToken, ViewActivitiesExtensionsPoint, Task> asyncNavigationCommand)
		{
			// Uses object as the parameter type and drops whatever parameter the command receives,
			// passing on only the token and the extension point.
			return AttachNavigationCommand<object>(
				builder,
				name,
				(ct, _, nav) => asyncNavigationCommand(ct, nav));
		}

		static void ValidateResources(ViewModelBase vm)
		{
		}
	}
}
