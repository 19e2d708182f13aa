/*
 * Tests disposal of CCollaborationProviderCallBacksManaged over a stack struct's address; Probe
 * records the last disposing flag seen across explicit disposals and finalization.
 */
using System;
using Microsoft.TeamFoundation.Collaboration;
using Xunit;

public unsafe class Tests
{
	[Fact]
	public static void Main()
	{
		ICollaborationProviderCallBacksStudio studio;
		SourceControl.ICollaborationProviderCallBacks callBacks = new CCollaborationProviderCallBacksManaged(&studio);
		((IDisposable)callBacks).Dispose();
		Console.WriteLine("Wrapped and released " + callBacks);
	}

	[Fact]
	public void DisposeReleasesAndSuppressesFinalization()
	{
		// A separate method leaves the Probe unreachable afterward, so collection can finalize it.
		DisposeTwice();
		GC.Collect();
		GC.WaitForPendingFinalizers();
		// Passes only if no later finalizer call to Dispose(false) overwrote the static flag.
		Assert.True(Probe.Disposing);
	}

	static void DisposeTwice()
	{
		ICollaborationProviderCallBacksStudio studio;
		using (var probe = new Probe(&studio)) probe.Dispose();
	}

	class Probe : CCollaborationProviderCallBacksManaged
	{
		public static bool Disposing;
		public Probe(ICollaborationProviderCallBacksStudio* pCallBacks) : base(pCallBacks) { }
		protected override void Dispose(bool disposing) { Disposing = disposing; base.Dispose(disposing); }
		~Probe() { Dispose(false); }
	}
}
