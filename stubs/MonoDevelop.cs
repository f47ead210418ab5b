// Stand-in for the MonoDevelop IDE, the host that loads this plug-in: only the types and members the plug-in uses.
namespace MonoDevelop.Projects
{
	public class ProjectItem { }

	public class ProjectFile : ProjectItem
	{
		public ProjectFile(string name) => Name = name;
		public string Name { get; }
	}
}

namespace MonoDevelop.Ide.CodeCompletion
{
	public class CompletionData
	{
		public CompletionData(string text, string icon) { Text = text; Icon = icon; }
		public string Text { get; }
		public string Icon { get; }
	}
}

namespace MonoDevelop.Ide.Gui
{
	public static class Stock
	{
		public const string Literal = "literal";
	}
}
