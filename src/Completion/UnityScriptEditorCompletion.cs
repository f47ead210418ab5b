/*
 * Turns the fixed list of primitive type names into completion entries, one at a time. Each read
 * of PrimitiveCompletions makes a new generator, and each enumeration of that generator makes a
 * new Enumerator over Primitives. Each MoveNext wraps the next name in a fresh CompletionData with
 * the literal icon.
 */
using System;
using System.Collections.Generic;
using Boo.Lang;
using Boo.MonoDevelop.Util.Completion;
using MonoDevelop.Ide.CodeCompletion;
using MonoDevelop.Ide.Gui;

namespace UnityScript.MonoDevelop.Completion
{
	[System.Serializable]
	public partial class UnityScriptEditorCompletion : BooCompletionTextEditorExtension
	{
		/// <summary>
		/// The names of UnityScript's primitive types.
		/// </summary>
		public string[] Primitives { get; } = { "boolean", "byte", "char", "double", "float", "int", "long", "sbyte", "short", "String", "uint", "ulong", "ushort" };

		/// <summary>
		/// Each read returns a new generator, so enumerating it twice builds new CompletionData
		/// objects both times.
		/// </summary>
		public IEnumerable<CompletionData> PrimitiveCompletions => new PrimitivesGenerator(this);

		[System.Serializable]
		internal sealed partial class PrimitivesGenerator : GenericGenerator<CompletionData>
		{
			private UnityScriptEditorCompletion _owner;

			public PrimitivesGenerator(UnityScriptEditorCompletion owner) => _owner = owner;

			public override IEnumerator<CompletionData> GetEnumerator() => new Enumerator(_owner);

			[System.Serializable]
			internal class Enumerator : System.Collections.Generic.IEnumerator<CompletionData>, ICloneable, IDisposable
			{
				private UnityScriptEditorCompletion _owner;
				private IEnumerator<string> _primitives;
				private CompletionData _current;

				public Enumerator(UnityScriptEditorCompletion c)
				{
					_owner = c;
					// Reset has to run here because _primitives is null until it is assigned, and
					// MoveNext would fail without it.
					Reset();
				}
				public virtual void Reset() => _primitives = ((IEnumerable<string>)_owner.Primitives).GetEnumerator();
				object System.Collections.IEnumerator.Current { get => _current; }
				/// <summary>
				/// Before the first successful MoveNext this is null; once MoveNext returns false
				/// it still holds the last entry.
				/// </summary>
				public virtual CompletionData Current { get => _current; }
				
				public virtual bool MoveNext()
				{
					if (_primitives.MoveNext()) {
						var name = _primitives.Current;
						_current = new CompletionData (name, Stock.Literal);
						return true;
					} else
						return false;
				}
				public virtual object Clone()
				{
					// MemberwiseClone is a shallow copy, so the clone shares _primitives and
					// advancing one also advances the other.
					return MemberwiseClone();
				}
				
				public virtual void Dispose() => _primitives.Dispose();
			}
		}
	}
}
