/*
 * Declares the social account service class, which has no members.
 */
namespace OBRATOR.Model.SocialAccounts
{
    public class SocialAccountService
    {
    }
}
