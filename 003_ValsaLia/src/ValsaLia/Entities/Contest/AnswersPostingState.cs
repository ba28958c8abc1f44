/*
 * Answer posting phases, None through Error, with Retrying before Error.
 */
namespace ValsaLia.Entities.Contest
{
    public enum AnswersPostingState
    {
        None,
        Securing,
        Sending,
        Confirmed,
        Retrying,
        Error,
    }
}
