/*
 * Loads a configuration through cXmlParse, counts the value entries across its non-null groups,
 * and builds an unmanaged array with one VALUE record per entry, in group, parameter and column
 * order. GetValue maps a flat index into that array back to the group, parameter and column the
 * record holds, then reads the string from the loaded configuration. The finalizer releases the
 * array.
 */
using xmlparse;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

public class CONFIG
{
    public int ID;
    /// <summary>
    /// Total number of value entries over all non-null groups; it sizes the unmanaged VALUE array.
    /// </summary>
    public ulong ValueCount;
    public CONFIG_GROUP[] Group;
}

public partial class cConfig
{

    public string ConfigName;
    private EDITOR[] Editor;//Editor table
    private CONFIG Config;
    private CONFIG_PAGE ConfigPage;
    private unsafe VALUE* Value;
    private unsafe cLibrary* pLibrary;

    public unsafe cConfig(string ConfigName)
    {
        this.ConfigName = ConfigName;
        Config = cXmlParse.Load(ConfigName);
        // Null groups are skipped here, and the loops below skip them the same way, so the count
        // matches the number of records written.
        Config.ValueCount = (ulong)Config.Group.Where(Group => Group != null).SelectMany(Group => Group.Parameter).Sum(Parameter => Parameter.Value.Length);
        // For example, two parameters with 3 and 2 values give 5 records of sizeof(VALUE) bytes
        // each.
        Value = (VALUE*)Marshal.AllocHGlobal((int)Config.ValueCount * sizeof(VALUE));
        VALUE* pValue = Value;
        for (int TableID = 0; TableID < Config.Group.Length; TableID++)
        {
            for (int ParameterID = 0; ParameterID < (Config.Group[TableID]?.Parameter.Length ?? 0); ParameterID++)
            {
                // ValueColumnBase is the index into this parameter's Value array.
                for (int ValueColumnBase = 0; ValueColumnBase < GetColumnCount(TableID, ParameterID); ValueColumnBase++)
                {
                    *pValue++ = new VALUE { TableID = TableID, ParameterID = ParameterID, ValueColumnBase = ValueColumnBase };
                }
            }
        }
    }

    unsafe ~cConfig()
    {
        Marshal.FreeHGlobal((IntPtr)Value);
    }

    /// <summary>
    /// Returns the group's caption ID, or -1 when GroupID is not below the group count or the
    /// group's entry is null.
    /// </summary>
    public int GetGroupDesc(int GroupID)
    {
        if (Config.Group.Length > GroupID)
        {
            if (Config.Group[GroupID] != null)
            {
                return Config.Group[GroupID].CaptionID;
            }
        }
        return -1;
    }

    /// <summary>
    /// Gives the number of values for one parameter, which the constructor uses as the column
    /// bound.
    /// </summary>
    public int GetColumnCount(int GroupID, int ParameterID)
    {
        return Config.Group[GroupID].Parameter[ParameterID].Value.Length;
    }
    public int GetParamName(int GroupID, int ParameterID)
    {
        return Config.Group[GroupID].Parameter[ParameterID].CaptionID;
    }
    public int GetValueName(int GroupID, int ValueID)
    {
        return Config.Group[GroupID].ValueCaptionID[ValueID];
    }

    /// <summary>
    /// Index must lie below ValueCount and counts records in the order the constructor wrote them.
    /// </summary>
    unsafe public string GetValue(int Index)
    {
        VALUE* pValue = Value + Index;
        return ReadConfigValueFromBuffer(pValue->TableID, pValue->ParameterID, pValue->ValueColumnBase, pValue->dwFlags);
    }

    private string ReadConfigValueFromBuffer(int TableID, int ParameterID, int ValueColumnBase, uint dwFlags)
    {
        return Config.Group[TableID].Parameter[ParameterID].Value[ValueColumnBase].Value;
    }
}
