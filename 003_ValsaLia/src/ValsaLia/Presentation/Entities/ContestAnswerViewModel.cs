using velneNex.Umbrella.Binding;
using velneNex.Umbrella.Extensions;

using Windows.UI.Xaml.Data;
using ValsaLia.Entities.Contest;

namespace ValsaLia.Presentation.Entities
{
    /// <summary>
    /// Presentation view model for a choice within a <see cref="ContestViewModel"/>
    /// </summary>
    [Windows.UI.Xaml.Data.Bindable]
    [velneNex.Umbrella.Binding.Bindable]
    public class ContestAnswerViewModel
    {
        /// <summary>
        /// Create the view-model
        /// </summary>
        public ContestAnswerViewModel(ContestAnswer answer, int index)
        {
            // A null answer leaves Label and Choice null but still keeps the index.
            Label = answer?.Label;
            Choice = answer?.Choice;
            Index = index;
        }

        /// <summary>
        /// Display label 
        /// </summary>
        public string Label { get; }

        /// <summary>
        /// Parsed Poll-Answer-Choice value (based on label) where possible
        /// </summary>
        public ValsaLia.Entities.PollAnswerChoice? Choice { get; }

        /// <summary>
        /// Zero-based index of the answer in the contest.
        /// </summary>
        public int Index { get; }

        /// <summary>
        /// Equatable implementation
        /// </summary>
        public override int GetHashCode() => Label?.GetHashCode() ?? 0;

        /// <summary>
        /// Equality compares label, choice and index, while the hash uses only the label. Equal
        /// objects therefore always share a hash.
        /// </summary>
        private static readonly System.Func<ContestAnswerViewModel, object[]> Fields = obj => new object[]
        {
            obj.Label,
            obj.Choice,
            obj.Index
        };

        /// <summary>
        /// Equatable implementation
        /// </summary>
        public override bool Equals(object obj)
            => this.Equality().Equal(obj, Fields);
    }
}
