// Stand-in for Boo's runtime library (Boo.Lang), which NuGet does not serve: the base of compiled generators.
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
	[System.Serializable]
	public abstract class GenericGenerator<T> : IEnumerable<T>
	{
		public abstract IEnumerator<T> GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
