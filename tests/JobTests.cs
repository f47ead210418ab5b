/*
 * Checks with xUnit that UnityScriptCompiler.ProjectFiles keeps only the ProjectFile items in
 * input order, that PrimitiveCompletions gives one literal-icon entry per primitive, and that
 * resetting the files enumerator starts it again at the first file.
 */
using System.Linq;
using MonoDevelop.Ide.Gui;
using MonoDevelop.Projects;
using UnityScript.MonoDevelop.Completion;
using UnityScript.MonoDevelop.ProjectModel;
using Xunit;

public class JobTests
{
	[Fact]
	public void ProjectFilesYieldsOnlyTheFilesInOrder()
	{
		// Plain items at both ends and between the files show that they are skipped wherever they
		// sit.
		var compiler = new UnityScriptCompiler(new[] { new ProjectItem(), new ProjectFile("a.js"), new ProjectItem(), new ProjectItem(), new ProjectFile("b.js"), new ProjectItem() });

		Assert.Equal(new[] { "a.js", "b.js" }, compiler.ProjectFiles.Select(f => f.Name));
	}

	[Fact]
	public void PrimitiveCompletionsYieldOneLiteralPerPrimitive()
	{
		var completion = new UnityScriptEditorCompletion();

		var yielded = completion.PrimitiveCompletions.ToList();

		// Comparing as sequences checks both count and order.
		Assert.Equal(completion.Primitives, yielded.Select(c => c.Text));
		Assert.All(yielded, c => Assert.Equal(Stock.Literal, c.Icon));
	}

	[Fact]
	public void ResetStartsTheFilesOver()
	{
		var compiler = new UnityScriptCompiler(new[] { new ProjectFile("a.js"), new ProjectFile("b.js") });
		var files = compiler.ProjectFiles.GetEnumerator();
		files.MoveNext();
		files.MoveNext();

		// Both files have been read, so only a real restart yields a.js next.
		files.Reset();

		Assert.True(files.MoveNext());
		Assert.Equal("a.js", files.Current.Name);
	}
}
