/// <summary>
/// Plain configuration data classes: groups hold parameters, parameters hold values tagged with an
/// editor ID, and pages keep an active group, a fill type and per-group display settings.
/// </summary>
public class CONFIG_VALUE
{
	public int EditorID;
	public string Value;
}

public class CONFIG_PARAMETER
{
	public int CaptionID;
	public int SubGroup;
	public byte ParamType;
	public byte State;
	public CONFIG_VALUE[] Value;
}

public class CONFIG_GROUP
{
	public int CaptionID;
	public CONFIG_PARAMETER[] Parameter;
	public int[] ValueCaptionID;
}

public class CONFIG_PAGE_GROUP
{
	public bool ParamNumChecked;
	public string ParamNum;
	public int TableHeight;
}

public class CONFIG_PAGE
{
	public int ActiveGroup;
	public byte FillType;
	public CONFIG_PAGE_GROUP[] Group;
}
