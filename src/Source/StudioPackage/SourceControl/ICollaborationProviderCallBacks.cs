/*
 * Declares an empty interface in SourceControl with no members to implement.
 */
namespace SourceControl
{
	interface ICollaborationProviderCallBacks
	{
	}
}
