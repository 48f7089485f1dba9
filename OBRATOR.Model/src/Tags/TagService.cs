/*
 * Declares the tag service class, which has no members.
 */
namespace OBRATOR.Model.Tags
{
    public class TagService
    {
    }
}
