/*
 * Declares an empty class with no members, state or behavior.
 */
namespace Blackbox.BusinessLogic.Darm.Auswahl
{
    public class AuswahlService
    {
    }
}
