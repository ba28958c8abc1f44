/*
 * Where a campaign item stands: past, next or future.
 */
namespace ValsaLia.Presentation.Entities
{
    public enum CampaignItemState
    {
        Past,
        Next,
        Future
    }
}
