/*
 * One target that a run will visit for leads, kept in a session's Targets.
 */
namespace Obsalin
{
	public class LeadTarget
	{
	}
}
