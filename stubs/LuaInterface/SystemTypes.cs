// Stand-in for uLua's bindings of .NET's own types that the game hands to its scripts: an ArrayList
// (Count, get_Item(index) from 0) and a C# delegate, which a script calls as a function.
using System;
using System.Collections;
using LuaInterface;

public static class SystemTypes
{
    public static void Register(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "ArrayList", typeof(ArrayList),
            new LuaMethod[] { new LuaMethod("get_Item", GetItem) },
            new LuaField[] { new LuaField("Count", GetCount, null) }, typeof(object));
        LuaScriptMgr.RegisterLib(L, "Delegate", typeof(Delegate),
            new LuaMethod[] { new LuaMethod("__call", Invoke) }, new LuaField[0], typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCount(IntPtr L)
    {
        LuaScriptMgr.Push(L, ((ArrayList)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArrayList")).Count);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetItem(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ArrayList list = (ArrayList)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArrayList");
        LuaScriptMgr.PushVarObject(L, list[(int)LuaScriptMgr.GetNumber(L, 2)]);
        return 1;
    }

    // delegate(args...): the arguments after the delegate, as its parameters take them.
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Invoke(IntPtr L)
    {
        Delegate function = (Delegate)LuaScriptMgr.GetNetObjectSelf(L, 1, "Delegate");
        System.Reflection.ParameterInfo[] ps = function.GetType().GetMethod("Invoke").GetParameters();
        object[] args = new object[ps.Length];
        for (int i = 0; i < ps.Length; i++)
        {
            args[i] = LuaScriptMgr.GetNetObject(L, i + 2, ps[i].ParameterType);
        }
        LuaScriptMgr.PushVarObject(L, function.DynamicInvoke(args));
        return 1;
    }
}
