/*
 * Any non-blank Error marks a failure, while a null, empty or whitespace Error counts as success.
 */
namespace ValsaLia.Entities
{
	public abstract class ResponseBase
	{
		public string Error { get; set; }

		public bool IsError => !string.IsNullOrWhiteSpace(Error);

		public bool IsSuccess => !IsError;
	}
}
