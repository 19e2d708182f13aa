/*
 * Wraps a raw pointer to a native callback interface so it can serve as the managed collaboration
 * callback interface and be dropped through IDisposable. The pointer is stored as given and only
 * ever cleared.
 */
using System;
using System.Windows.Forms;

using Microsoft.TeamFoundation.VersionControl.Client;

using Microsoft.TeamFoundation.Client;
using Microsoft.TeamFoundation.Common;
using Microsoft.TeamFoundation.VersionControl;
using Microsoft.TeamFoundation.WorkItemTracking;
using Microsoft.TeamFoundation.WorkItemTracking.Client;
using Microsoft.TeamFoundation.Proxy;
using Com = System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Studio.Wrapper.DifferenceEngine;

namespace Microsoft.TeamFoundation.Collaboration
{
	internal class CCollaborationProviderCallBacksManaged:SourceControl.ICollaborationProviderCallBacks, IDisposable
	{
		/// <summary>
		/// Setting this to null is the only teardown; no release call is made on the native object.
		/// </summary>
		private unsafe ICollaborationProviderCallBacksStudio* m_pCallBacks;

		/// <summary>
		/// Accepts a null pointer without checking it.
		/// </summary>
		unsafe public CCollaborationProviderCallBacksManaged(ICollaborationProviderCallBacksStudio* pCallBacks)
		{
			m_pCallBacks = pCallBacks;
		}

		unsafe private void ReleaseCallBacks()
		{
			m_pCallBacks = null;
		}

		unsafe protected virtual void Dispose(bool disposing)
		{
			// Only the disposing path clears the pointer, so a call with false leaves it set.
			if (disposing)
			{
				m_pCallBacks = null;
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
