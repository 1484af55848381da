/*
 * Pairs an RXClass to match with a flag for whether only that exact class counts, both stored as
 * plain public fields.
 */
namespace Teigha.EditorInput
{
  #region Supporting AllowedClass class
  internal class AllowedClass
	{
		public AllowedClass( Teigha.Runtime.RXClass classToMatch, bool exactMatch )
		{
			ClassToMatch = classToMatch;
			ExactMatch = exactMatch;
		}
		public Teigha.Runtime.RXClass ClassToMatch;
		public bool ExactMatch;
	};
	#endregion
}
