#:project ../src/DrawMethod_TYSzf.csproj
// Does the host program's part: loads the plug-in, draws one TYSzf element, then builds the road.
using MainFormWithIterface;
using Mrx.Plugin;

var (names, method) = new DrawMethod_TYSzf.DrawMethod_TYSzf().DrawMethod();
List<ulong> ids = [];
method(new() { ["Name"] = names[0] }, new()
{
    ["H1"] = 1, ["LYSW"] = 0.3, ["W1"] = 7.5, ["x"] = 0, ["y"] = 0, ["z"] = 100, ["北偏角"] = Math.PI / 2, ["右偏角"] = 0,
}, ids);
method(new(), new(), ids);
foreach (var point in CCreateObject.Objects[(int)ids[0]])
{
    Console.WriteLine(point);
}
Console.WriteLine("Road: " + string.Join(", ", BuildRoadExtension.Roads[0]));
