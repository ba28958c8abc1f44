/*
 * Exception that carries an integer Code beside its message; only this assembly can change Code
 * after construction.
 */
namespace ValsaLia.Business.Extensions
{
	using System;

	public class ValsaLiaBusinessException : Exception
	{
		public int Code { get; internal set; }

		public ValsaLiaBusinessException(string error, int code) : base(error)
		{
			Code = code;
		}
	}
}
