// Stand-in for the ANTLR 2.7 C# runtime (served by no registry): this project's files only
// name this class (a using alias in WScriptTreeParserSuper) and call none of its members.
namespace antlr
{
	public class CollectionUtil
	{
	}
}
