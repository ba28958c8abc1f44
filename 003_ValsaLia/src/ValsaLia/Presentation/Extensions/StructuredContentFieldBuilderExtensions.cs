/*
 * Extension methods that add labels, required and custom validation rules, and reference data to
 * structured-content field builders, each returning the same builder so calls chain. The resource
 * and user services arrive as factories and are only called when a message or reference list is
 * produced, not when a rule is configured. Most custom rules treat a null or empty value as valid,
 * leaving emptiness to the Required rule that FieldDefaults adds.
 */
using velneNex.Umbrella.Presentation.StructuredContent.Builders;

namespace ValsaLia.Presentation.Extensions
{
    /// <summary>
    /// Extensions to assist in building validation rules on StructuredContent fields
    /// </summary>
    public static class StructuredContentFieldBuilderExtensions
    {
        /// <summary>
        /// Add default configuration for a required field -
        /// Label and Field-required rule
        /// </summary>
        public static velneNex.Umbrella.Presentation.StructuredContent.IStructuredContentFieldBuilder<T> FieldDefaults<T>(this velneNex.Umbrella.Presentation.StructuredContent.IStructuredContentFieldBuilder<T> fieldBuilder, System.Func<Uno.UI.IResourcesService> res, string label, int maxLength = 0)
        {
            // Every field gets the label, a required rule whose message is looked up on demand,
            // and the FormErrorsContainer error container.
            fieldBuilder
                .Label(label)
                .Required(() => res().Get("Validation_Error_FieldRequired"))
                .Container("FormErrorsContainer");
            // A maxLength of zero or less attaches no MaxLength data entry.
            if (maxLength > 0)
            {
                fieldBuilder.Data("MaxLength", maxLength);
            }
            return fieldBuilder;
        }

        /// <summary>
        /// Configure rule validating a minimum-length string
        /// </summary>
        public static velneNex.Umbrella.Presentation.StructuredContent.IStructuredContentFieldBuilder<string> MinLength(this velneNex.Umbrella.Presentation.StructuredContent.IStructuredContentFieldBuilder<string> fieldBuilder, System.Func<Uno.UI.IResourcesService> res, int minLength)
        {
            // A minLength of zero or less adds no rule at all.
            if (minLength > 0)
            {
                // Example with minLength 3: null or empty passes, "ab" fails with the resource
                // message formatted with 3 as its argument, and "abc" passes.
                fieldBuilder.CustomRule(
                    async (s, ct) => string.IsNullOrEmpty(s)
                        || s.Length >= minLength,
                    () => string.Format(
                        System.Globalization.CultureInfo.InvariantCulture,
                        res().Get("Validation_Error_MinimumLength"),
                        minLength));
            }
            return fieldBuilder;
        }

        /// <summary>
        /// Configure rule validating a minimum age using a <see cref="System.DateTimeOffset"/> value as input.
        /// </summary>
        public static velneNex.Umbrella.Presentation.StructuredContent.IStructuredContentFieldBuilder<System.DateTimeOffset?> ValidateMinimumAge(this velneNex.Umbrella.Presentation.StructuredContent.IStructuredContentFieldBuilder<System.DateTimeOffset?> fieldBuilder, System.Func<Uno.UI.IResourcesService> res)
        {
            fieldBuilder.CustomRule(
                async (d, ct) => {
                    // Passes only when the date is at least 18 years before the current local
                    // time, so today minus 18 years passes and one day later fails; a null value
                    // makes the lifted comparison false, so an empty date fails this rule.
                    return d <= System.DateTimeOffset.Now.AddYears(-18);
                },
                () => res().Get("Validation_Error_MinimumAge"));
            return fieldBuilder;
        }

        /// <summary>
        /// Configure rules validating a phone number
        /// </summary>
        public static velneNex.Umbrella.Presentation.StructuredContent.IStructuredContentFieldBuilder<string> ValidatePhoneNumber(this velneNex.Umbrella.Presentation.StructuredContent.IStructuredContentFieldBuilder<string> fieldBuilder, System.Func<Uno.UI.IResourcesService> res)
        {
            // Rejects any non-empty value for which InvalidPhoneCharacters returns a result of
            // non-zero length.
            fieldBuilder.CustomRule(
                async (s, ct) => string.IsNullOrEmpty(s)
                    || Helpers.FormValuesHelper.InvalidPhoneCharacters(s).Length == 0,
                () => res().Get("Validation_Error_InvalidPhoneNumber"));

            // A second, separate rule with its own message: a non-empty value whose
            // PhoneNumberDigits count is below PhoneNumberMinLength fails.
            fieldBuilder.CustomRule(
                async (s, ct) => string.IsNullOrEmpty(s)
                    || Helpers.FormValuesHelper.PhoneNumberDigits(s) >= Constants.LoginPresentation.PhoneNumberMinLength,
                () => res().Get("Validation_Error_PhoneNumberMinLength"));
            return fieldBuilder;
        }

        /// <summary>
        /// Configure rule validating an email address while ignoring leading and trailing whitespace
        /// </summary>
        public static velneNex.Umbrella.Presentation.StructuredContent.IStructuredContentFieldBuilder<string> FormatEmailAfterTrim(this velneNex.Umbrella.Presentation.StructuredContent.IStructuredContentFieldBuilder<string> fieldBuilder, System.Func<Uno.UI.IResourcesService> res, velneNex.Umbrella.Presentation.StructuredContent.Builders.RuleOperationMode mode = default(velneNex.Umbrella.Presentation.StructuredContent.Builders.RuleOperationMode))
        {
            // Hack to avoid invalid whitespace.  Trim any input. 
            fieldBuilder.CustomRule(
                async (s, ct) => IsValidEmailAfterTrim(s),
                () => res().Get("Validation_Error_ValidEmail"),
                mode);
            return fieldBuilder;
        }

        /// <summary>
        /// Case-insensitive and compiled once, then shared by all calls; the \A and \Z anchors make
        /// the pattern match the whole trimmed input rather than a substring.
        /// </summary>
        private readonly static System.Text.RegularExpressions.Regex _emailRegex = new System.Text.RegularExpressions.Regex("\\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\\Z", System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.CultureInvariant | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.IgnoreCase);

        private static bool IsValidEmailAfterTrim(string email)
        {
            return string.IsNullOrEmpty(email) || _emailRegex.IsMatch(email.Trim());
        }

        /// <summary>
        /// Populate the field's reference data with translated gender identity labels
        /// based on the results of user-service.  Expects a field value of type <see cref="string"/>.
        /// </summary>
        public static velneNex.Umbrella.Presentation.StructuredContent.IStructuredContentFieldBuilder<string> ReferenceAllowableGenders(this velneNex.Umbrella.Presentation.StructuredContent.IStructuredContentFieldBuilder<string> fieldBuilder, System.Func<Business.Contracts.IUserService> user, System.Func<Uno.UI.IResourcesService> res)
        {
            // Observable.Return emits a single Unit on the default scheduler, which
            // SelectManyDisposePrevious maps through the async fetch, so each subscription to the
            // reference data calls GetAllowableGenders once and AsStringArray turns the result
            // into translated labels.
            fieldBuilder.ReferenceData(
                    velneNex.Umbrella.Extensions.ObservableExtensions.SelectManyDisposePrevious(
                        System.Reactive.Linq.Observable.Return(System.Reactive.Unit.Default, velneNex.Umbrella.Concurrency.Schedulers.Default),
                        async (_, ct) =>
                            GenderTypeExtensions.AsStringArray(await user().GetAllowableGenders(ct), res))
                    );
            return fieldBuilder;
        }
    }
}
