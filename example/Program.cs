/*
 * Reads the config file named by the first argument and prints the given group's description. It
 * then prints the parameter's name and each column's name, and looks up each further argument as a
 * value index.
 */
using System;

class Program
{
	static void Main(string[] Args)
	{
		cConfig Config = new cConfig(Args[0]);
		int GroupID = int.Parse(Args[1]);
		int ParameterID = int.Parse(Args[2]);
		int GroupDesc = Config.GetGroupDesc(GroupID);
		Console.WriteLine("Group " + GroupID + ": " + GroupDesc);
		// A description of -1 ends the run before any parameter lookups.
		if (GroupDesc == -1)
		{
			return;
		}
		Console.WriteLine("Parameter " + ParameterID + ": " + Config.GetParamName(GroupID, ParameterID));
		int ColumnCount = Config.GetColumnCount(GroupID, ParameterID);
		Console.WriteLine("Columns: " + ColumnCount);
		for (int ValueID = 0; ValueID < ColumnCount; ValueID++)
		{
			Console.WriteLine("Column " + ValueID + ": " + Config.GetValueName(GroupID, ValueID));
		}
		for (int i = 3; i < Args.Length; i++)
		{
			Console.WriteLine("Value " + Args[i] + ": " + Config.GetValue(int.Parse(Args[i])));
		}
	}
}
