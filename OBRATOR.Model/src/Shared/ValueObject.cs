/*
 * Empty base of the value classes. It overrides nothing, so equality stays by reference.
 */
namespace OBRATOR.Model.Shared
{
    public class ValueObject
    {
    }
}
