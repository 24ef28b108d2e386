// Stand-in for uLua's LuaInterface: the entries a binding hands to LuaScriptMgr.RegisterLib, and the attributes on bound code.
using System;
using LuaInterface;

public class LuaMethod
{
    public string name;
    public LuaCSFunction func;

    public LuaMethod(string name, LuaCSFunction func)
    {
        this.name = name;
        this.func = func;
    }
}

// A field or property: the getter is called with (object, key), the setter with (object, key, value);
// a null setter makes it read-only.
public class LuaField
{
    public string name;
    public LuaCSFunction getter;
    public LuaCSFunction setter;

    public LuaField(string name, LuaCSFunction getter, LuaCSFunction setter)
    {
        this.name = name;
        this.getter = getter;
        this.setter = setter;
    }
}

// Marks a member the binding generator leaves out of Lua.
[AttributeUsage(AttributeTargets.All)]
public class NoToLuaAttribute : Attribute
{
}

namespace LuaInterface
{
    // Marks a callback that native code calls; only needed by ahead-of-time compilers.
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}
