/// <summary>
/// Native-side name of one configuration value: the group's, parameter's and column's index.
/// </summary>
public struct VALUE
{
	public int TableID;
	public int ParameterID;
	public int ValueColumnBase;
	public uint dwFlags;
}
