// Plain stand-in for the CAD system (Mrx.Plugin) and the host program (MainFormWithIterface).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Mrx.Plugin
{
    public record struct Point(double X, double Y, double Z);

    public static class CCreateObject
    {
        public static List<Point[]> Objects = new();

        public static ulong CreatePline(ref Point pt, int count, bool closed)
        {
            Objects.Add(MemoryMarshal.CreateSpan(ref pt, count).ToArray());
            return (ulong)Objects.Count - 1;
        }

        public static void ObjectTransform_Z(ulong id, double angle)
        {
            var (cos, sin) = (Math.Cos(angle), Math.Sin(angle));
            Objects[(int)id] = Array.ConvertAll(Objects[(int)id], p => p with { X = p.X * cos - p.Y * sin, Y = p.X * sin + p.Y * cos });
        }

        public static void ObjectMove(ulong id, Point from, Point to)
        {
            Objects[(int)id] = Array.ConvertAll(Objects[(int)id], p => new Point(p.X + to.X - from.X, p.Y + to.Y - from.Y, p.Z + to.Z - from.Z));
        }
    }

    public static class Tools
    {
        public static List<(ulong, string, string)> XData = new();

        public static void AddXData(ulong id, string key, string value)
        {
            XData.Add((id, key, value));
        }
    }
}

namespace MainFormWithIterface
{
    public interface IDrawMethod
    {
        (string[] Names, Action<Dictionary<string, string>, Dictionary<string, double>,List<ulong>> Method) DrawMethod();
    }

    public static class BuildRoadExtension
    {
        public static List<List<ulong>> Roads = new();

        public static void BuildRoad(this IDrawMethod method, List<ulong> tempIds)
        {
            Roads.Add([.. tempIds]);
        }
    }
}
