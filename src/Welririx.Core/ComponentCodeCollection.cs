using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;

namespace Welririx.Core
{
	/// <summary>Base of the collections of a code table.</summary>
	[Serializable]
	public abstract class ComponentCodeCollection : ComponentCollection
	{
		protected ComponentCodeCollection()
		{
		}

		protected ComponentCodeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
