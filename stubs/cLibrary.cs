// Stand-in for the native device library, which can't be had here: it holds only the first int,
// which cDevice.IsInit reads (zero: uninitialized).
public struct cLibrary
{
	public int InitState;
}
