/*
 * Declares the advertiser service class, which has no members.
 */
namespace OBRATOR.Model.Advertisers
{
    public class AdvertiserService
    {
    }
}
