/*
 * Forwards CloseAndSave and CloseAndDiscard to the document, without checking the document for
 * null.
 */
namespace Teigha.ApplicationServices
{
  public static class DocumentExtension
  {
    public static void CloseAndSave(this Document doc, string filename)
    {
      doc.CloseAndSave(filename);
    }

    public static void CloseAndDiscard(this Document doc)
    {
      doc.CloseAndDiscard();
    }
  }
}
