// Stand-in for the Teigha runtime layer: only what the project calls.
namespace Teigha.Runtime
{
    public class Exception : System.Exception
    {
        public Exception()
        {
        }
    }
}
