/*
 * Declares an empty public class that holds no members or state.
 */
namespace Blackbox.BusinessLogic
{
    public class CommandLineData
    {
    }
}
