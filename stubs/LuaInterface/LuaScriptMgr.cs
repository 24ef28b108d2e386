// Stand-in for uLua's LuaScriptMgr: the game's Lua state, its calls into Lua, and the stack helpers of the generated bindings.
using System;
using System.IO;
using LuaInterface;
using UnityEngine;
using KLua = KeraLua.Lua;
using KType = KeraLua.LuaType;

// Lua numbers reach C# as double; C# numbers and enums reach Lua as numbers (whole values as Lua
// integers, so that scripts print 3 and not 3.0). Vector2/Vector3/Color travel as tables {x, y, z} /
// {r, g, b, a}, arrays as Lua tables (1-based), every other object as a userdata whose metatable is
// the class table of its nearest registered type.
// A helper that finds a wrong argument records the error for Lua and throws, which ends the callback
// the way luaL_error's jump would.
public class LuaScriptMgr
{
    public static LuaScriptMgr Instance;

    public LuaState lua;

    public LuaScriptMgr()
    {
        Instance = this;
        lua = new LuaState();
        // require finds modules where DoFile does.
        lua.SetPackagePath(Path.Combine(LuaRoot, "?.lua"));
        SystemTypes.Register(lua.L);
    }

    private static string LuaRoot
    {
        get { return Path.Combine(Application.dataPath, "Resources", "Lua"); }
    }

    // Runs a module of Assets/Resources/Lua ("Game.Data.X" is Game/Data/X.lua); with once, through
    // require, so only the first time.
    public object[] DoFile(string fileName, bool once = false)
    {
        string module = fileName.EndsWith(".lua") ? fileName.Substring(0, fileName.Length - 4) : fileName;
        if (once)
        {
            return lua.Require(module);
        }
        return lua.DoFile(Path.Combine(LuaRoot, module.Replace('.', Path.DirectorySeparatorChar) + ".lua"));
    }

    public void LoadLuaClass(string module)
    {
        lua.Require(module);
    }

    // A global Lua function ("a.b.f" reaches into tables); null when there is none.
    public LuaFunction GetLuaFunction(string name)
    {
        int oldTop = lua.m_lua.GetTop();
        lua.PushGlobal(name);
        LuaFunction function = lua.m_lua.Type(-1) == KType.Function ? new LuaFunction(lua.L, -1) : null;
        lua.m_lua.SetTop(oldTop);
        return function;
    }

    // Calls a global Lua function ("a.b.f" reaches into tables); null when there is none.
    public object[] CallLuaFunction(string name, params object[] args)
    {
        int oldTop = lua.BeginCall();
        lua.PushGlobal(name);
        if (lua.m_lua.Type(-1) != KType.Function)
        {
            lua.m_lua.SetTop(oldTop);
            Debug.LogError("Lua function " + name + " does not exist");
            return null;
        }
        return lua.Call(oldTop, args);
    }

    // Calls obj:name(args...) as Lua sees obj; empty when obj is null or has no such member. A
    // Lua-run object of the game (a view or widget) keeps its functions in the Lua table that its
    // m_luaClass names, not in its class table: there the call is luaClass.name(obj, args...).
    public object[] CallOjectLuaFunction(object obj, string name, params object[] args)
    {
        if (obj == null)
        {
            return new object[0];
        }
        System.Reflection.FieldInfo luaClass = obj.GetType().GetField("m_luaClass");
        string table = luaClass == null ? null : luaClass.GetValue(obj) as string;
        if (!string.IsNullOrEmpty(table))
        {
            object[] all = new object[args.Length + 1];
            all[0] = obj;
            args.CopyTo(all, 1);
            return CallLuaFunction(table + "." + name, all) ?? new object[0];
        }
        return lua.CallMethod(obj, name, args);
    }

    public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType)
    {
        LuaState.Get(L).RegisterClass(libName, t, regs, fields, baseType);
    }

    public static void RegisterLib(IntPtr L, string libName, LuaMethod[] regs)
    {
        LuaState.Get(L).RegisterLib(libName, regs);
    }

    // Records the error for Lua and gives the exception that ends the callback.
    private static LuaException Error(string message)
    {
        LuaState.RecordError(message);
        return new LuaException(message);
    }

    private static LuaException ArgumentError(KLua lua, int index, string expected)
    {
        return Error("bad argument #" + index + " (" + expected + " expected, got " + lua.TypeName(index) + ")");
    }

    private static bool IsNumber(Type t)
    {
        TypeCode code = Type.GetTypeCode(t);
        return !t.IsEnum && code >= TypeCode.SByte && code <= TypeCode.Decimal;
    }

    /// <summary>
    /// Whole values become Lua 5.4 integers in this stub, unlike uLua, which runs on LuaJIT, where
    /// every number is a double.
    /// </summary>
    private static void PushNumber(KLua lua, double d)
    {
        if (d == Math.Floor(d) && Math.Abs(d) < 9.2e18)
        {
            lua.PushInteger((long)d);
        }
        else
        {
            lua.PushNumber(d);
        }
    }

    private static void SetField(KLua lua, string key, float value)
    {
        lua.PushString(key);
        PushNumber(lua, value);
        lua.RawSet(-3);
    }

    private static float GetField(KLua lua, int index, string key, float missing)
    {
        lua.PushString(key);
        lua.RawGet(index < 0 ? index - 1 : index);
        double? value = lua.ToNumberX(-1);
        lua.Pop(1);
        return value.HasValue ? (float)value.Value : missing;
    }

    public static void Push(IntPtr L, bool b)
    {
        LuaState.Native(L).PushBoolean(b);
    }

    public static void Push(IntPtr L, int n)
    {
        LuaState.Native(L).PushInteger(n);
    }

    public static void Push(IntPtr L, long n)
    {
        LuaState.Native(L).PushInteger(n);
    }

    public static void Push(IntPtr L, double d)
    {
        PushNumber(LuaState.Native(L), d);
    }

    public static void Push(IntPtr L, string s)
    {
        KLua lua = LuaState.Native(L);
        if (s == null)
        {
            lua.PushNil();
        }
        else
        {
            lua.PushString(s);
        }
    }

    public static void Push(IntPtr L, Enum e)
    {
        PushVarObject(L, e);
    }

    public static void Push(IntPtr L, Type t)
    {
        PushVarObject(L, t);
    }

    public static void Push(IntPtr L, UnityEngine.Object o)
    {
        // A destroyed object reaches Lua as nil.
        if (o == null)
        {
            LuaState.Native(L).PushNil();
        }
        else
        {
            LuaState.Get(L).PushObject(LuaState.Native(L), o);
        }
    }

    public static void Push(IntPtr L, LuaFunction f)
    {
        PushVarObject(L, f);
    }

    public static void Push(IntPtr L, LuaTable t)
    {
        PushVarObject(L, t);
    }

    /// <summary>
    /// The table has no metatable, so Lua gets no vector or color methods or operators on it,
    /// unlike uLua, which builds these values through its Lua-side Vector2, Vector3 and Color
    /// classes.
    /// </summary>
    public static void Push(IntPtr L, Vector2 v)
    {
        KLua lua = LuaState.Native(L);
        lua.CreateTable(0, 2);
        SetField(lua, "x", v.x);
        SetField(lua, "y", v.y);
    }

    public static void Push(IntPtr L, Vector3 v)
    {
        KLua lua = LuaState.Native(L);
        lua.CreateTable(0, 3);
        SetField(lua, "x", v.x);
        SetField(lua, "y", v.y);
        SetField(lua, "z", v.z);
    }

    public static void Push(IntPtr L, Color c)
    {
        KLua lua = LuaState.Native(L);
        lua.CreateTable(0, 4);
        SetField(lua, "r", c.r);
        SetField(lua, "g", c.g);
        SetField(lua, "b", c.b);
        SetField(lua, "a", c.a);
    }

    public static void Push(IntPtr L, Array a)
    {
        PushArray(L, a);
    }

    public static void Push(IntPtr L, object o)
    {
        PushVarObject(L, o);
    }

    public static void PushObject(IntPtr L, object o)
    {
        PushVarObject(L, o);
    }

    public static void PushValue(IntPtr L, object o)
    {
        PushVarObject(L, o);
    }

    public static void PushArray(IntPtr L, Array a)
    {
        KLua lua = LuaState.Native(L);
        if (a == null)
        {
            lua.PushNil();
            return;
        }
        lua.CreateTable(a.Length, 0);
        for (int i = 0; i < a.Length; i++)
        {
            PushVarObject(L, a.GetValue(i));
            lua.RawSetInteger(-2, i + 1);
        }
    }

    public static void PushVarObject(IntPtr L, object o)
    {
        KLua lua = LuaState.Native(L);
        if (o == null)
        {
            lua.PushNil();
        }
        else if (o is string)
        {
            lua.PushString((string)o);
        }
        else if (o is bool)
        {
            lua.PushBoolean((bool)o);
        }
        else if (o is Enum)
        {
            lua.PushInteger(Convert.ToInt64(o));
        }
        else if (IsNumber(o.GetType()))
        {
            PushNumber(lua, Convert.ToDouble(o));
        }
        else if (o is LuaBase)
        {
            ((LuaBase)o).Push(L);
        }
        else if (o is Vector2)
        {
            Push(L, (Vector2)o);
        }
        else if (o is Vector3)
        {
            Push(L, (Vector3)o);
        }
        else if (o is Color)
        {
            Push(L, (Color)o);
        }
        else if (o is Array)
        {
            PushArray(L, (Array)o);
        }
        else if (o is UnityEngine.Object)
        {
            Push(L, (UnityEngine.Object)o);
        }
        else
        {
            LuaState.Get(L).PushObject(lua, o);
        }
    }

    public static double GetNumber(IntPtr L, int stackPos)
    {
        KLua lua = LuaState.Native(L);
        if (!lua.IsNumber(stackPos))
        {
            throw ArgumentError(lua, stackPos, "number");
        }
        return lua.ToNumber(stackPos);
    }

    // Lua truthiness: only nil and false are false.
    public static bool GetBoolean(IntPtr L, int stackPos)
    {
        return LuaState.Native(L).ToBoolean(stackPos);
    }

    // A string or number as text; nil is null.
    public static string GetString(IntPtr L, int stackPos)
    {
        KLua lua = LuaState.Native(L);
        KType type = lua.Type(stackPos);
        if (type == KType.Nil || type == KType.None)
        {
            return null;
        }
        if (type != KType.String && type != KType.Number)
        {
            throw ArgumentError(lua, stackPos, "string");
        }
        return ToText(lua, stackPos);
    }

    // Any value as text (an object by its ToString); nil and other Lua values are null.
    public static string GetLuaString(IntPtr L, int stackPos)
    {
        KLua lua = LuaState.Native(L);
        switch (lua.Type(stackPos))
        {
            case KType.String:
            case KType.Number:
                return ToText(lua, stackPos);
            case KType.Boolean:
                return lua.ToBoolean(stackPos) ? "true" : "false";
            case KType.UserData:
                object o = LuaState.Get(L).GetObject(lua, stackPos);
                return o == null ? null : o.ToString();
            default:
                return null;
        }
    }

    // On a copy, as lua_tolstring turns a number into a string in place.
    private static string ToText(KLua lua, int stackPos)
    {
        lua.PushCopy(stackPos);
        string s = lua.ToString(-1);
        lua.Pop(1);
        return s;
    }

    // The C# value at stackPos, but null for a table or a function (not a bound object).
    public static object GetLuaObject(IntPtr L, int stackPos)
    {
        KType type = LuaState.Native(L).Type(stackPos);
        return type == KType.Table || type == KType.Function ? null : ToObject(L, stackPos, null);
    }

    // The value as C# sees it: double, string, bool, LuaTable, LuaFunction or the bound object.
    public static object GetVarObject(IntPtr L, int stackPos)
    {
        return ToObject(L, stackPos, null);
    }

    public static object GetNetObject(IntPtr L, int stackPos, Type type)
    {
        return ToObject(L, stackPos, type);
    }

    // A destroyed object is null.
    public static object GetUnityObject(IntPtr L, int stackPos, Type type)
    {
        object o = ToObject(L, stackPos, type);
        return IsDestroyed(o) ? null : o;
    }

    private static bool IsDestroyed(object o)
    {
        UnityEngine.Object u = o as UnityEngine.Object;
        return !ReferenceEquals(u, null) && u == null;
    }

    public static object GetNetObjectSelf(IntPtr L, int stackPos, string type)
    {
        KLua lua = LuaState.Native(L);
        object o = LuaState.Get(L).GetObject(lua, stackPos);
        if (o == null)
        {
            throw Error("calling a " + type + " method on a nil value (use ':' to call methods)");
        }
        return o;
    }

    public static object GetUnityObjectSelf(IntPtr L, int stackPos, string type)
    {
        object o = GetNetObjectSelf(L, stackPos, type);
        if (IsDestroyed(o))
        {
            throw Error("calling a " + type + " method on a destroyed object");
        }
        return o;
    }

    public static LuaFunction GetLuaFunction(IntPtr L, int stackPos)
    {
        KLua lua = LuaState.Native(L);
        switch (lua.Type(stackPos))
        {
            case KType.Function:
                return new LuaFunction(L, stackPos);
            case KType.Nil:
            case KType.None:
                return null;
            default:
                throw ArgumentError(lua, stackPos, "function");
        }
    }

    public static LuaFunction ToLuaFunction(IntPtr L, int stackPos)
    {
        return LuaState.Native(L).Type(stackPos) == KType.Function ? new LuaFunction(L, stackPos) : null;
    }

    public static LuaTable GetLuaTable(IntPtr L, int stackPos)
    {
        KLua lua = LuaState.Native(L);
        switch (lua.Type(stackPos))
        {
            case KType.Table:
                return new LuaTable(L, stackPos);
            case KType.Nil:
            case KType.None:
                return null;
            default:
                throw ArgumentError(lua, stackPos, "table");
        }
    }

    public static Vector2 GetVector2(IntPtr L, int stackPos)
    {
        KLua lua = LuaState.Native(L);
        if (lua.Type(stackPos) == KType.Table)
        {
            return new Vector2(GetField(lua, stackPos, "x", 0f), GetField(lua, stackPos, "y", 0f));
        }
        object o = LuaState.Get(L).GetObject(lua, stackPos);
        if (o is Vector2)
        {
            return (Vector2)o;
        }
        throw ArgumentError(lua, stackPos, "Vector2");
    }

    public static Vector3 GetVector3(IntPtr L, int stackPos)
    {
        KLua lua = LuaState.Native(L);
        if (lua.Type(stackPos) == KType.Table)
        {
            return new Vector3(GetField(lua, stackPos, "x", 0f), GetField(lua, stackPos, "y", 0f), GetField(lua, stackPos, "z", 0f));
        }
        object o = LuaState.Get(L).GetObject(lua, stackPos);
        if (o is Vector3)
        {
            return (Vector3)o;
        }
        throw ArgumentError(lua, stackPos, "Vector3");
    }

    public static Color GetColor(IntPtr L, int stackPos)
    {
        KLua lua = LuaState.Native(L);
        if (lua.Type(stackPos) == KType.Table)
        {
            return new Color(GetField(lua, stackPos, "r", 0f), GetField(lua, stackPos, "g", 0f), GetField(lua, stackPos, "b", 0f), GetField(lua, stackPos, "a", 1f));
        }
        object o = LuaState.Get(L).GetObject(lua, stackPos);
        if (o is Color)
        {
            return (Color)o;
        }
        throw ArgumentError(lua, stackPos, "Color");
    }

    public static T[] GetArrayNumber<T>(IntPtr L, int stackPos)
    {
        return (T[])ToArray(L, stackPos, typeof(T));
    }

    public static T[] GetArrayObject<T>(IntPtr L, int stackPos)
    {
        return (T[])ToArray(L, stackPos, typeof(T));
    }

    public static object[] GetParamsObject(IntPtr L, int stackPos, int count)
    {
        return (object[])ToParams(L, stackPos, count, typeof(object));
    }

    public static T[] GetParamsObject<T>(IntPtr L, int stackPos, int count)
    {
        return (T[])ToParams(L, stackPos, count, typeof(T));
    }

    private static Array ToParams(IntPtr L, int stackPos, int count, Type element)
    {
        Array result = Array.CreateInstance(element, Math.Max(0, count));
        for (int i = 0; i < result.Length; i++)
        {
            result.SetValue(ToObject(L, stackPos + i, element), i);
        }
        return result;
    }

    // A Lua table (1-based) or a bound array as an array of element.
    private static Array ToArray(IntPtr L, int stackPos, Type element)
    {
        KLua lua = LuaState.Native(L);
        switch (lua.Type(stackPos))
        {
            case KType.Nil:
            case KType.None:
                return null;
            case KType.Table:
                int table = lua.AbsIndex(stackPos);
                Array result = Array.CreateInstance(element, lua.RawLen(table));
                for (int i = 0; i < result.Length; i++)
                {
                    lua.RawGetInteger(table, i + 1);
                    try
                    {
                        result.SetValue(ToObject(L, -1, element), i);
                    }
                    finally
                    {
                        lua.Pop(1);
                    }
                }
                return result;
            case KType.UserData:
                Array array = LuaState.Get(L).GetObject(lua, stackPos) as Array;
                if (array != null && array.GetType().GetElementType() == element)
                {
                    return array;
                }
                break;
        }
        throw ArgumentError(lua, stackPos, element.Name + "[]");
    }

    // The value at stackPos as a C# value of type (any when type is null or object); a value that
    // does not fit is an argument error.
    private static object ToObject(IntPtr L, int stackPos, Type type)
    {
        KLua lua = LuaState.Native(L);
        bool any = type == null || type == typeof(object);
        switch (lua.Type(stackPos))
        {
            case KType.Nil:
            case KType.None:
                return null;
            case KType.Number:
                double d = lua.ToNumber(stackPos);
                if (any)
                {
                    return d;
                }
                Type t = Nullable.GetUnderlyingType(type) ?? type;
                if (t.IsEnum)
                {
                    return Enum.ToObject(t, (long)d);
                }
                if (IsNumber(t))
                {
                    bool whole = t != typeof(float) && t != typeof(double) && t != typeof(decimal);
                    return Convert.ChangeType(whole ? Math.Truncate(d) : d, t);
                }
                break;
            case KType.String:
                if (any || type == typeof(string))
                {
                    return lua.ToString(stackPos);
                }
                break;
            case KType.Boolean:
                if (any || type == typeof(bool) || type == typeof(bool?))
                {
                    return lua.ToBoolean(stackPos);
                }
                break;
            case KType.Function:
                if (any || type == typeof(LuaFunction))
                {
                    return new LuaFunction(L, stackPos);
                }
                break;
            case KType.Table:
                if (any || type == typeof(LuaTable))
                {
                    return new LuaTable(L, stackPos);
                }
                if (type.IsArray)
                {
                    return ToArray(L, stackPos, type.GetElementType());
                }
                if (type == typeof(Vector2))
                {
                    return GetVector2(L, stackPos);
                }
                if (type == typeof(Vector3))
                {
                    return GetVector3(L, stackPos);
                }
                if (type == typeof(Color))
                {
                    return GetColor(L, stackPos);
                }
                break;
            case KType.UserData:
                object o = LuaState.Get(L).GetObject(lua, stackPos);
                if (o == null || any || type.IsInstanceOfType(o))
                {
                    return o;
                }
                break;
        }
        throw ArgumentError(lua, stackPos, type.Name);
    }

    public static int CheckArgsCount(IntPtr L, int count)
    {
        int top = LuaState.Native(L).GetTop();
        if (top != count)
        {
            throw Error("wrong number of arguments: " + top + " given, " + count + " expected");
        }
        return top;
    }

    // Whether the values from stackPos on could be read as these types (a choice between overloads).
    public static bool CheckTypes(IntPtr L, int stackPos, params Type[] types)
    {
        for (int i = 0; i < types.Length; i++)
        {
            if (!Fits(L, stackPos + i, types[i]))
            {
                return false;
            }
        }
        return true;
    }

    public static bool CheckParamsType(IntPtr L, Type type, int stackPos, int count)
    {
        for (int i = 0; i < count; i++)
        {
            if (!Fits(L, stackPos + i, type))
            {
                return false;
            }
        }
        return true;
    }

    private static bool Fits(IntPtr L, int stackPos, Type type)
    {
        KLua lua = LuaState.Native(L);
        KType luaType = lua.Type(stackPos);
        if (type == typeof(object))
        {
            return luaType != KType.None;
        }
        switch (luaType)
        {
            case KType.Nil:
                return !type.IsValueType || Nullable.GetUnderlyingType(type) != null;
            case KType.Number:
                Type t = Nullable.GetUnderlyingType(type) ?? type;
                return IsNumber(t) || t.IsEnum;
            case KType.String:
                return type == typeof(string);
            case KType.Boolean:
                return type == typeof(bool) || type == typeof(bool?);
            case KType.Function:
                return type == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(type);
            case KType.Table:
                return type == typeof(LuaTable) || type.IsArray || type == typeof(Vector2) || type == typeof(Vector3) || type == typeof(Color);
            case KType.UserData:
                object o = LuaState.Get(L).GetObject(lua, stackPos);
                return o != null && type.IsInstanceOfType(o);
            default:
                return false;
        }
    }
}
