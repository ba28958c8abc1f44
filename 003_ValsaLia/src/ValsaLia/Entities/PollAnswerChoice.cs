/*
 * Poll answer letters A to E, numbered 0 to 4.
 */
namespace ValsaLia.Entities
{
    public enum PollAnswerChoice
    {
        A,
        B,
        C,
        D,
        E,
    }
}
