// Stand-ins for the Studio host and Team Foundation client.
struct ICollaborationProviderCallBacksStudio { }

namespace Studio.Wrapper.DifferenceEngine { }

namespace Microsoft.TeamFoundation
{
	namespace VersionControl.Client { }
	namespace Client { }
	namespace Common { }
	namespace WorkItemTracking.Client { }
	namespace Proxy { }
}
