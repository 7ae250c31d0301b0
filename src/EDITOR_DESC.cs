/*
 * Editor description whose format and limits are raw native pointers.
 */
using System;

public class EDITOR_DESC
{
	public byte EditorType;
	public IntPtr Format;
	public IntPtr MinLimit;
	public IntPtr MaxLimit;
	public int ItemCount;
}
