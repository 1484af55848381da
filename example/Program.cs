// The example: it does the host's part and no more. It opens the drawing named on its command
// line, or a new one, and runs one plug-in routine through the public API.
using Teigha.ApplicationServices;
using Teigha.EditorInput;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            DocumentCollection docs = Application.DocumentManager;
            if (args.Length > 0)
                docs.Open(args[0], false);
            else
                docs.Add(null);
            PointAndDistance();
        }

        /// <summary>A plug-in routine: asks for a point and a distance and writes them back.</summary>
        public static void PointAndDistance()
        {
            Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
            PromptPointResult point = ed.GetPoint("\nPoint");
            if (point.Status != PromptStatus.OK)
                return;
            PromptDoubleResult distance = ed.GetDistance("\nDistance");
            if (distance.Status != PromptStatus.OK)
                return;
            ed.WriteMessage("\nPoint {0}, distance {1}\n", point.Value, distance.Value);
        }
    }
}
