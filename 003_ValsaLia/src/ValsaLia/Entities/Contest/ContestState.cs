/*
 * Contest phases from Preroll to Postroll, plus None and Canceled.
 */
namespace ValsaLia.Entities.Contest
{
    public enum ContestState
    {
        None,
        Preroll,
        Video,
        Question,
        Results,
        Confirmation,
        Postroll,
        Canceled
    }
}
