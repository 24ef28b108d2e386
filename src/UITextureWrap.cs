/*
 * Exposes UITexture to Lua scripts. Register builds two tables, one of method callbacks and one of
 * property getter/setter pairs, and hands them to LuaScriptMgr under the name "UITexture". Lua
 * then calls each callback by that name with the state L: the callback reads its arguments from
 * the Lua stack and pushes any results back. Every property and method callback except New and
 * GetClassType runs inside try/catch and hands any exception to SetPendingException, so no .NET
 * exception escapes the native callback. Property accessors find their target object in stack slot
 * 1, while method callbacks first check the argument count.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UITextureWrap
{
	/// <summary>
	/// Cached once so GetClassType pushes the same Type instance on every call.
	/// </summary>
	private readonly static System.Type classType = typeof(UITexture);
	
	/// <summary>
	/// The string names in these tables are what Lua code uses, so renaming one here changes the
	/// script-facing API even if the C# callback stays the same.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("MakePixelPerfect", MakePixelPerfect),
			new LuaMethod("OnFill", OnFill),
			new LuaMethod("New", _CreateUITexture),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each LuaField pairs a getter with a setter. premultipliedAlpha and drawingDimensions get
		// null setters, so only reads are offered for them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mainTexture", get_mainTexture, set_mainTexture),
			new LuaField("material", get_material, set_material),
			new LuaField("shader", get_shader, set_shader),
			new LuaField("flip", get_flip, set_flip),
			new LuaField("premultipliedAlpha", get_premultipliedAlpha, null),
			new LuaField("uvRect", get_uvRect, set_uvRect),
			new LuaField("drawingDimensions", get_drawingDimensions, null),
		};

		// UIWidget is passed as the parent type argument along with both tables.
		LuaScriptMgr.RegisterLib(L, "UITexture", typeof(UITexture), methods, fields, typeof(UIWidget));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUITexture(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UITexture class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type and returns 1, the count of values left for Lua.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mainTexture(IntPtr L)
    {
        try
        {
            // Slot 1 holds the object being indexed. If it resolves to something other than a
            // UITexture, the cast throws InvalidCastException, which the catch below handles.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            UITexture self = (UITexture)o;

            // A null here means slot 1 did not resolve to an object. The error text separates a
            // Lua table, reported as an unknown member, from any other value, reported as indexing
            // nil.
            if(self == null)
            {
                LuaTypes type = LuaDLL.lua_type(L, 1);

                if (type == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name mainTexture");
                else
                    LuaDLL.luaL_error(L, "attempt to index mainTexture on a nil value");
            }

            // Returning 1 tells Lua that one result, the texture, is on the stack.
            LuaScriptMgr.Push(L, self.mainTexture);
            return 1;
        }
        catch (System.Exception e)
        {
            // Stores the exception for the Lua side instead of throwing across the callback
            // boundary. The 0 return leaves no result on the stack.
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_material(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            UITexture self = (UITexture)o;

            if(self == null)
            {
                LuaTypes type = LuaDLL.lua_type(L, 1);

                if (type == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name material");
                else
                    LuaDLL.luaL_error(L, "attempt to index material on a nil value");
            }

            LuaScriptMgr.Push(L, self.material);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_shader(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            UITexture self = (UITexture)o;

            if(self == null)
            {
                LuaTypes type = LuaDLL.lua_type(L, 1);

                if (type == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name shader");
                else
                    LuaDLL.luaL_error(L, "attempt to index shader on a nil value");
            }

            LuaScriptMgr.Push(L, self.shader);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_flip(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            UITexture self = (UITexture)o;

            if(self == null)
            {
                LuaTypes type = LuaDLL.lua_type(L, 1);

                if (type == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name flip");
                else
                    LuaDLL.luaL_error(L, "attempt to index flip on a nil value");
            }

            // The Flip enum crosses into Lua as its integer value. A member whose underlying value
            // is 2 arrives as the number 2, and set_flip reverses this conversion.
            LuaScriptMgr.Push(L, (int)self.flip);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_premultipliedAlpha(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            UITexture self = (UITexture)o;

            if(self == null)
            {
                LuaTypes type = LuaDLL.lua_type(L, 1);

                if (type == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name premultipliedAlpha");
                else
                    LuaDLL.luaL_error(L, "attempt to index premultipliedAlpha on a nil value");
            }

            // No setter is registered for this property, so Lua can only read it.
            LuaScriptMgr.Push(L, self.premultipliedAlpha);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_uvRect(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            UITexture self = (UITexture)o;

            if(self == null)
            {
                LuaTypes type = LuaDLL.lua_type(L, 1);

                if (type == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name uvRect");
                else
                    LuaDLL.luaL_error(L, "attempt to index uvRect on a nil value");
            }

            // PushValue is used here instead of Push, as it is for the struct Rect.
            LuaScriptMgr.PushValue(L, self.uvRect);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_drawingDimensions(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            UITexture self = (UITexture)o;

            if(self == null)
            {
                LuaTypes type = LuaDLL.lua_type(L, 1);

                if (type == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name drawingDimensions");
                else
                    LuaDLL.luaL_error(L, "attempt to index drawingDimensions on a nil value");
            }

            // Read-only from Lua because the field table gives no setter. The getter pushes
            // whatever UITexture reports.
            LuaScriptMgr.Push(L, self.drawingDimensions);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mainTexture(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            UITexture self = (UITexture)o;

            if(self == null)
            {
                LuaTypes type = LuaDLL.lua_type(L, 1);

                if (type == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name mainTexture");
                else
                    LuaDLL.luaL_error(L, "attempt to index mainTexture on a nil value");
            }

            // Slot 3 holds the assigned value, and slot 2 is not read. GetUnityObject is asked for
            // a Texture, and the cast throws if a different type comes back.
            self.mainTexture = (Texture)LuaScriptMgr.GetUnityObject(L, 3, typeof(Texture));
            return 0;
        }
        catch (System.Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_material(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            UITexture self = (UITexture)o;

            if(self == null)
            {
                LuaTypes type = LuaDLL.lua_type(L, 1);

                if (type == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name material");
                else
                    LuaDLL.luaL_error(L, "attempt to index material on a nil value");
            }

            // Follows the same slot-3 pattern as set_mainTexture, with the value requested as a
            // Material.
            self.material = (Material)LuaScriptMgr.GetUnityObject(L, 3, typeof(Material));
            return 0;
        }
        catch (System.Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_shader(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            UITexture self = (UITexture)o;

            if(self == null)
            {
                LuaTypes type = LuaDLL.lua_type(L, 1);

                if (type == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name shader");
                else
                    LuaDLL.luaL_error(L, "attempt to index shader on a nil value");
            }

            // Follows the same slot-3 pattern, with the value requested as a Shader.
            self.shader = (Shader)LuaScriptMgr.GetUnityObject(L, 3, typeof(Shader));
            return 0;
        }
        catch (System.Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_flip(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            UITexture self = (UITexture)o;

            if(self == null)
            {
                LuaTypes type = LuaDLL.lua_type(L, 1);

                if (type == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name flip");
                else
                    LuaDLL.luaL_error(L, "attempt to index flip on a nil value");
            }

            // Lua numbers are read as doubles, so the value is truncated to int before it becomes
            // a Flip. For example, 1.9 becomes 1 and -0.5 becomes 0.
            self.flip = (UITexture.Flip)(int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
        catch (System.Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_uvRect(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            UITexture self = (UITexture)o;

            if(self == null)
            {
                LuaTypes type = LuaDLL.lua_type(L, 1);

                if (type == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name uvRect");
                else
                    LuaDLL.luaL_error(L, "attempt to index uvRect on a nil value");
            }

            // The Rect is fetched as an object and unboxed. If slot 3 yields null or another type,
            // the cast throws and the catch reports it.
            self.uvRect = (Rect)LuaScriptMgr.GetNetObject(L, 3, typeof(Rect));
            return 0;
        }
        catch (System.Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int MakePixelPerfect(IntPtr L)
    {
        try
        {
            // Requires exactly one argument, the UITexture itself, which GetUnityObjectSelf
            // fetches by the type name "UITexture".
            LuaScriptMgr.CheckArgsCount(L, 1);
            UITexture self = (UITexture)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UITexture");
            self.MakePixelPerfect();
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnFill(IntPtr L)
    {
        try
        {
            // Requires four stack values: self, then the Vector3, Vector2 and Color32 lists. Their
            // stack order matches the parameter order of UITexture.OnFill.
            LuaScriptMgr.CheckArgsCount(L, 4);
            UITexture self = (UITexture)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UITexture");
            BetterList<Vector3> arg0 = (BetterList<Vector3>)LuaScriptMgr.GetNetObject(L, 2, typeof(BetterList<Vector3>));
            BetterList<Vector2> arg1 = (BetterList<Vector2>)LuaScriptMgr.GetNetObject(L, 3, typeof(BetterList<Vector2>));
            BetterList<Color32> arg2 = (BetterList<Color32>)LuaScriptMgr.GetNetObject(L, 4, typeof(BetterList<Color32>));
            // Nothing is pushed back, so any effect on the caller comes only through the lists
            // that were passed in.
            self.OnFill(arg0, arg1, arg2);
			return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        try
        {
            // Registered as __eq, so it receives the two operands of a Lua equality test.
            LuaScriptMgr.CheckArgsCount(L, 2);
            // Using as yields null for any value that is not a UnityEngine.Object, instead of
            // throwing.
            UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
            UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
            // Uses UnityEngine.Object's overloaded ==, under which a destroyed object compares
            // equal to null. Two operands that are not Unity objects both become null and compare
            // equal, which gives true.
            bool o = arg0 == arg1;
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            // Same deferred-exception path as the other callbacks. No boolean is pushed when the
            // comparison fails.
            return 0;
        }
    }
}
