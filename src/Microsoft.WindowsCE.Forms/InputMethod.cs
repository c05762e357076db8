/*
 * Immutable pairing of a class identifier with a display name for an input method, which only code
 * in this assembly can create.
 */
using System;

namespace Microsoft.WindowsCE.Forms
{
	public sealed class InputMethod
	{
		private readonly Guid clsid;
		private readonly string name;
		
		internal InputMethod(Guid clsid, string name)
		{
			this.clsid = clsid;
			this.name = name;
		}
		
		public Guid Clsid
		{
			get { return clsid; }
		}
		
		public string Name
		{
			get { return name; }
		}
	}
}
