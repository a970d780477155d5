/*
 * One entry of what a run did, kept in a session's Logs.
 */
namespace Obsalin
{
	public class Log
	{
	}
}
