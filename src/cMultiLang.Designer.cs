using System.Resources;
using System.Runtime.CompilerServices;

internal class cMultiLang
{
	public static unsafe char* unsfGetCaptionText(int CaptionID)
	{
		return null;
	}
}
