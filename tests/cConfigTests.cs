/*
 * Tests cConfig against the config.xml in the test's base directory, checking group, parameter and
 * column lookups and values read by flat index.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class cConfigTests
{
	private readonly cConfig Config = new cConfig(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.xml"));

	[Fact]
	public void DescribesGroupsParametersAndColumns()
	{
		Assert.Equal(200, Config.GetGroupDesc(1));
		Assert.Equal(-1, Config.GetGroupDesc(2));
		Assert.Equal(120, Config.GetParamName(0, 1));
		Assert.Equal(102, Config.GetValueName(0, 1));
		Assert.Equal(2, Config.GetColumnCount(0, 1));
		string FileName = Path.GetTempFileName();
		// The third group is written as xsi:nil, and its description is expected to be -1.
		File.WriteAllText(FileName, "<CONFIG xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'><Group><CONFIG_GROUP><Parameter/></CONFIG_GROUP><CONFIG_GROUP><Parameter/></CONFIG_GROUP><CONFIG_GROUP xsi:nil='true'/></Group></CONFIG>");
		Assert.Equal(-1, new cConfig(FileName).GetGroupDesc(2));
	}

	[Fact]
	public void ReadsValuesAcrossParametersAndGroups()
	{
		// Indices 0 to 4 run across parameters and groups as one sequence.
		Assert.Equal(new[] { "1500", "3000", "200", "400", "25" }, Enumerable.Range(0, 5).Select(Config.GetValue));
	}
}
