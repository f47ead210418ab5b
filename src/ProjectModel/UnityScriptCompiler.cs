/*
 * Filters a sequence of project items down to the ones that are ProjectFile instances, yielding
 * them lazily and in order. ProjectFiles makes a new generator on each read, and each enumeration
 * of it asks the stored items for a new enumerator. A source that is computed on demand is
 * therefore walked again on every pass.
 */
using System;
using System.Collections.Generic;
using Boo.Lang;
using MonoDevelop.Projects;

namespace UnityScript.MonoDevelop.ProjectModel
{
	[System.Serializable]
	public partial class UnityScriptCompiler
	{
		private IEnumerable<ProjectItem> _projectItems;

		public UnityScriptCompiler(IEnumerable<ProjectItem> projectItems) => _projectItems = projectItems;

		public IEnumerable<ProjectFile> ProjectFiles => new ProjectFilesGenerator(this);

		[System.Serializable]
		internal sealed partial class ProjectFilesGenerator : GenericGenerator<ProjectFile>
		{
			private UnityScriptCompiler _owner;

			public ProjectFilesGenerator(UnityScriptCompiler owner) => _owner = owner;

			public override IEnumerator<ProjectFile> GetEnumerator() => new Enumerator(_owner);

			[System.Serializable]
			internal class Enumerator : System.Collections.Generic.IEnumerator<ProjectFile>, ICloneable, IDisposable
			{
				private UnityScriptCompiler _owner;
				private IEnumerator<ProjectItem> _items;
				private ProjectFile _current;

				public Enumerator(UnityScriptCompiler c)
				{ _owner = c;
					Reset();
				}
				/// <summary>
				/// This asks the stored sequence for a new enumerator, so a lazily computed source
				/// is evaluated again on each reset.
				/// </summary>
				public virtual void Reset() => _items = _owner._projectItems.GetEnumerator();
				object System.Collections.IEnumerator.Current { get => _current; }
				public virtual ProjectFile Current { get => _current; }
				public virtual bool MoveNext()
				{
					// The loop skips items that are not ProjectFile and returns false only when
					// the items run out. For items [reference, file a, folder, file b], calls
					// yield a, then b after skipping the folder, then false.
					do 
						if (_items.MoveNext()) {
							var projectItem = _items.Current;
							if (projectItem is ProjectFile) {
								_current = projectItem as ProjectFile;
								return true;
							}
						} else
							return false;
					while (true);
				}
				public virtual object Clone()
				{
					// This is a shallow copy, so the clone shares _items and moves through the
					// same position.
					return MemberwiseClone();
				}
				
				public virtual void Dispose() => _items.Dispose();
			}
		}
	}
}
