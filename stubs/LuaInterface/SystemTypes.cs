// Stand-in for uLua's binding of a C# delegate that the game hands to its scripts, which a script
// calls as a function. (The game's own ArrayListWrap binds its lists.)
using System;
using LuaInterface;

public static class SystemTypes
{
    public static void Register(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "Delegate", typeof(Delegate),
            new LuaMethod[] { new LuaMethod("__call", Invoke) }, new LuaField[0], typeof(object));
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
