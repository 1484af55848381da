/*
 * Offers a static PostCommandPrompt call whose body does nothing.
 */
namespace Teigha.Internal
{
  public class Utils
  {
    public static void PostCommandPrompt()
    {
    }
  }
}
