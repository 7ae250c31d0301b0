/*
 * Exception carrying an error code, with the code's enum name as message.
 */
using System;

namespace stxmlsscsh
{
	public enum enErrorsID
	{
		ATL_UNINIT
	}

	public class ATLibraryException : Exception
	{
		public ATLibraryException(enErrorsID ErrorID) : base(ErrorID.ToString())
		{
		}
	}
}
