// Stand-in for the Teigha graphics interface: the drawing contexts that jigs draw into.
namespace Teigha.GraphicsInterface
{
    public abstract class WorldDraw
    {
    }

    public abstract class ViewportDraw
    {
    }
}
