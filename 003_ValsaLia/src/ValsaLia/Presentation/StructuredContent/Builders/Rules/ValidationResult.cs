/*
 * A rule validation result with a fixed level and message. A null message is stored as an empty
 * string, and NotEvaluated is a shared instance.
 */
using velneNex.Umbrella.Presentation.StructuredContent;

namespace ValsaLia.Presentation.StructuredContent.Builders.Rules
{
	public class ValidationResult : IRuleValidationResult
	{
		public ValidationResult(RuleResultLevel level, string message = null)
		{
			// Message is never null, even when no message is given.
			Message = message ?? string.Empty;
			Level = level;
		}

		public RuleResultLevel Level { get; private set; }
		public string Message { get; private set; }

		public static readonly IRuleValidationResult NotEvaluated = new ValidationResult(RuleResultLevel.NotEvaluated);
	}
}
