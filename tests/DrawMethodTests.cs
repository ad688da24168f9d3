using System;
using System.Collections.Generic;
using MainFormWithIterface;
using Mrx.Plugin;
using Xunit;

public class DrawMethodTests
{
    [Fact]
    public void DrawsTurnedAndMovedOutline()
    {
        var (names, method) = new DrawMethod_TYSzf.DrawMethod_TYSzf().DrawMethod();
        List<ulong> ids = [];
        method(new(), new()
        {
            ["H1"] = 1, ["LYH2"] = 0.2, ["LYSW"] = 0.3, ["W1"] = 7.5,
            ["x"] = 10, ["y"] = 0, ["z"] = 100, ["北偏角"] = Math.PI / 2, ["右偏角"] = 90,
        }, ids);
        Assert.Equal(new[] { "TYSzf" }, names);
        var id = Assert.Single(ids);
        // Points are read by the returned id, so outlines that other tests leave in the shared
        // list do not shift the lookup.
        var points = CCreateObject.Objects[(int)id];
        Assert.Equal(new Point(10, -7.5, 98.8), points[0]);
        Assert.Equal(new Point(10, -7.28, 99.12), points[2]);
        Assert.Contains((id, "H1", "1"), Tools.XData);
    }

    [Fact]
    public void EmptyDimensionsBuildTheRoad()
    {
        List<ulong> ids = [7, 8];
        new DrawMethod_TYSzf.DrawMethod_TYSzf().DrawMethod().Method(new(), new(), ids);
        Assert.Contains(ids, BuildRoadExtension.Roads);
    }
}
