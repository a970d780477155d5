/*
 * Wraps one OlxUserData value in a settable data property with no logic.
 */
using System.Diagnostics;

namespace Obsalin
{
	public class OlxUser
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxUserData _data;

		public OlxUserData data
		{
			get
			{
				return _data;
			}
			set
			{
				_data = value;
			}
		}
	}
}
