/*
 * Declares a static ribbon services class that holds no members.
 */
namespace Teigha.Ribbon
{
    public static class RibbonServices
    {
        static RibbonServices()
        {}
    }
}
