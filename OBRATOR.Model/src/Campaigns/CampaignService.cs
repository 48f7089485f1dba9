/*
 * Declares the campaign service class, which has no members.
 */
namespace OBRATOR.Model.Campaigns
{
    public class CampaignService
    {
    }
}
