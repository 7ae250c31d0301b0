/*
 * Checks that disposing a device over an initialized library doesn't throw.
 */
using Xunit;

public class cDeviceTests
{
	[Fact]
	public unsafe void DisposesOnInitializedLibrary()
	{
		cLibrary Library = new cLibrary { InitState = 1 };
		new cDevice(&Library).Dispose();
	}
}
