namespace Boo.MonoDevelop.Util.Completion
{
	/// <summary>
	/// Base of the completion extensions of the Boo family of plug-ins.
	/// </summary>
	[System.Serializable]
	public abstract class BooCompletionTextEditorExtension
	{
	}
}
