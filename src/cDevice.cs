using System;
using System.Runtime.CompilerServices;
using stxmlsscsh;

public partial class cDevice : IDisposable
{
	/// <summary>
	/// Zero in the library's first int means the library is uninitialized.
	/// </summary>
	private unsafe cLibrary* Library;

	public unsafe cDevice(cLibrary* Library)
	{
		this.Library = Library;
	}

	private unsafe void IsInit()
	{
		if (*(int*)Library == 0)
		{
			throw new ATLibraryException(enErrorsID.ATL_UNINIT);
		}
	}

	private void CallFunc(int result)
	{
		// Any nonzero native result is raised as an exception that carries its error code.
		if (result != 0)
		{
			throw new ATLibraryException((enErrorsID)result);
		}
	}

	#region "IDisposable Support"
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	protected virtual unsafe void Dispose(bool Disposing)
	{
		// The device was handed its library and does not own it: it only lets go of it.
		Library = null;
	}
	#endregion
}
