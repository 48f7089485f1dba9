/*
 * Declares the localization service class, which has no members.
 */
namespace OBRATOR.Model.Localizations
{
    public class LocalizationService
    {
    }
}
