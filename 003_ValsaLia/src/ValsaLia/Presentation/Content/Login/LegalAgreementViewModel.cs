/*
 * Backs a legal agreement screen that is reached through the picker service. The constructor
 * resolves the view activities controller and picker service, then binds a back-availability flag,
 * a title and body read from string resources, and two user commands. Each command completes the
 * picker's current controller with an approval value, which hands the user's answer back through
 * the picker.
 */
using velneNex.Umbrella.Binding;
using System;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Presentation.Light;
using ValsaLia.Presentation.Entities;
using ValsaLia.Presentation.Activities;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using System.Reactive;
using Windows.UI.Xaml.Input;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation;
using Uno.UI;
using ValsaLia.Presentation.Extensions;
using ValsaLia.Business.Contracts;
using velneNex.Umbrella.Presentation.StructuredContent;
using velneNex.Umbrella.Presentation.Navigation.Pickers;
using System.Reactive.Subjects;

namespace ValsaLia.Presentation.Content.Login
{
	[Bindable]
	public class LegalAgreementViewModel : ViewModelBase
	{
		private IViewActivitiesController _viewActivitiesController;
		private IPickerService _pickerService;

		public LegalAgreementViewModel()
		{
			// The Services step fills both fields, which the HasPrevious factory and the two
			// commands rely on.
			Build(@this => @this
				.Services(s => s
					.Resolve(out this._viewActivitiesController)
					.Resolve(out this._pickerService)
				)
				.Properties(p => p
					.Attach("HasPrevious", () => this._viewActivitiesController.GetAndObserveHasPrevious())
					.Attach("LegalAgreementTitle", () => this.Resources().GetString(null, "LegalAgreementTitle"))
					.Attach("LegalAgreementContent", () => this.Resources().GetString(null, "LegalAgreementContent"))
					.AttachUserCommand("Disagree", Disagree)
					.AttachUserCommand("Agree", Agree)
				));
		}

		private async Task Disagree(CancellationToken ct)
		{
			// Disagree returns NotApproved. Agree below differs only in returning Approved.
			await _pickerService.CurrentController.Complete(ct, LegalAgreementApproval.NotApproved);
		}

		private async Task Agree(CancellationToken ct)
		{
			await _pickerService.CurrentController.Complete(ct, LegalAgreementApproval.Approved);
		}
	}
}
