namespace ApplicationFramework.Concurrency
{
	/// <summary>
	/// Defines string constant values for dispatcher types.
	/// </summary>
	public static class DispatcherConstants
	{
		/// <summary>
		/// Idle queue.
		/// </summary>
		public const string Idle = "DispatcherIdle";

		/// <summary>
		/// Low priority queue.
		/// </summary>
		public const string Low = "DispatcherLow";

		/// <summary>
		/// High priority queue.
		/// </summary>
		public const string High = "DispatcherHigh";

		/// <summary>
		/// Normal priority queue.
		/// </summary>
		public const string Normal = "DispatcherNormal";
	}
}
