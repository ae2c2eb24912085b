/*
 * Base component that adds each new instance to the static collects list in its constructor and
 * exposes a settable name and read-only connection flag.
 */
using System.Collections.Generic;

namespace DriverLibrary
{
	public partial class ComponentBase
	{
		public static List<ComponentBase> collects = new List<ComponentBase>();

		protected string _name;
		protected bool _connected;

		public ComponentBase()
		{
			collects.Add(this);
		}

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public virtual bool Connected
		{
			get
			{
				return _connected;
			}
		}
	}
}
