/*
 * Publisher kinds. Celebrity is 1, so the default value 0 has no name.
 */
namespace OBRATOR.Model.Publishers
{
    public enum PublisherType
    {
        Celebrity = 1
    }
}
