/*
 * One lead that a run collected, kept in a session's Results.
 */
namespace Obsalin
{
	public class Lead
	{
	}
}
