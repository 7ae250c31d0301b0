/*
 * Managed editor description with string format and limits, plus items pairing caption IDs with
 * values.
 */
using System.Runtime.CompilerServices;


public class EDITOR_ITEM_DESC
{
	public int CaptionID;
	public string Value;
}

public class EDITOR
{
	public byte EditorType;
	public string Format;
	public string MinLimit;
	public string MaxLimit;
	public EDITOR_ITEM_DESC[] Item;
}
