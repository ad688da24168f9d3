/*
 * Registers one drawing routine under the name "TYSzf", which builds a closed five-point profile
 * from the numeric parameters, rotates it about Z, moves it to (x, y, z), attaches all parameters
 * as extended data and records its id in tempIds. When no numeric parameters arrive it hands off
 * to BuildRoad instead.
 */
using System;
using System.Collections.Generic;
using Mrx.Plugin;

using MainFormWithIterface;

namespace DrawMethod_TYSzf
{
    public class DrawMethod_TYSzf : IDrawMethod
    {
        public (string[] Names, Action<Dictionary<string, string>, Dictionary<string, double>,List<ulong>> Method) DrawMethod()
        {
            return (new[] { "TYSzf" },DrawShape);
        }

        private void DrawShape(Dictionary<string, string> s, Dictionary<string, double> d, List<ulong> tempIds)
        {
            if (d.Count == 0)
            {
                BuildRoadExtension.BuildRoad(this, tempIds);
                return;
            }
            var h1 = d["H1"];
            // LYH1 and LYH2 fall back to 0.12 and 0.18, while the other keys must be present or
            // the indexer throws KeyNotFoundException.
            var lyh1 = d.ContainsKey("LYH1") ? d["LYH1"] : 0.12;
            var lyh2 = d.ContainsKey("LYH2") ? d["LYH2"] : 0.18;
            var lysw = d["LYSW"];
            var w1 = d["W1"];
            var x = d["x"];
            var y = d["y"];
            var z = d["z"];
            var angle1 = d["北偏角"];
            var angle2 = d["右偏角"] * Math.PI / 180;
            // The profile lies in the XZ plane. With h1=1 and the defaults, the bottom sits at
            // -1.18 and the top at -0.88, and the left top corner is cut 0.08 wide and 0.04 deep.
            var ptArray = new[]
            {
                        new Point(-w1, 0, -h1-lyh2),
                        new Point(-w1, 0, -h1+lyh1-0.04),
                        new Point(-w1+lysw-0.08, 0, -h1+lyh1),
                        new Point(-w1+lysw, 0, -h1+lyh1),
                        new Point(-w1+lysw, 0, -h1-lyh2),
            };
            var id = CCreateObject.CreatePline(ref ptArray[0], ptArray.Length, true);
            // The rotation runs before the move, so the profile turns about the origin and not
            // about (x, y, z).
            CCreateObject.ObjectTransform_Z(id, angle1+angle2-Math.PI/2);
            CCreateObject.ObjectMove(id, new Point(), new Point(x, y, z));
            foreach (var item in s)
            {
                Tools.AddXData(id, item.Key, item.Value);
            }
            // Numeric values are stored as their ToString text.
            foreach (var item in d)
            {
                Tools.AddXData(id, item.Key, item.Value.ToString());
            }
            tempIds.Add(id);
        }

    }
}
