/*
 * Declares the referral offer service class, which has no members.
 */
namespace OBRATOR.Model.ReferralOffers
{
    public class ReferralOfferService
    {
    }
}
