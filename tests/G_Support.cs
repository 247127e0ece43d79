// Part G test support: a dungeon's node data as the scene config gives it (every node array present,
// empty unless the test fills it).
using System;
using System.Reflection;
using EVVONEX.Core;

static class GDup
{
    public static CopyVOData NodeData(Action<CopyVOData> fill)
    {
        CopyVOData data = new CopyVOData();
        foreach (FieldInfo f in typeof(CopyVOData).GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (f.FieldType.IsArray)
            {
                f.SetValue(data, Array.CreateInstance(f.FieldType.GetElementType(), 0));
            }
        }
        fill(data);
        return data;
    }
}
