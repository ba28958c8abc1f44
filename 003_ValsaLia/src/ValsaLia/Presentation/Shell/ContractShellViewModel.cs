/*
 * A view model for the shell that adds nothing to ViewModelBase beyond a parameterless
 * constructor.
 */
using Uno;
using System.Reactive;
using System.Reactive.Linq;
using velneNex.Umbrella;
using velneNex.Umbrella.Client.Commands;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Light;
using ValsaLia.Presentation.Contracts;
using ValsaLia.Business.Contracts;
using ValsaLia.Presentation.Activities;

namespace ValsaLia.Presentation.Shell
{
	public class ContractShellViewModel : ViewModelBase
	{
		public ContractShellViewModel()
		{
		}
	}
}
