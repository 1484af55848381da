/*
 * Sits between ElementBase and CustomizationElement, passing any parent straight to ElementBase.
 */
namespace Teigha.Customization
{
  public abstract class VersionableElement : ElementBase
  {
    protected VersionableElement(Teigha.Customization.ElementBase parent)
      : base(parent)
    {
    }

    internal VersionableElement()
    {
    }
  }
}
