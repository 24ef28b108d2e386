// Stand-in for uLua's LuaInterface: the native Lua calls the bindings make, handed on to KeraLua (Lua 5.4).
using System;

namespace LuaInterface
{
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    public delegate int LuaCSFunction(IntPtr luaState);

    public static class LuaDLL
    {
        public static LuaTypes lua_type(IntPtr L, int index)
        {
            return (LuaTypes)LuaState.Native(L).Type(index);
        }

        public static int lua_gettop(IntPtr L)
        {
            return LuaState.Native(L).GetTop();
        }

        public static double lua_tonumber(IntPtr L, int index)
        {
            return LuaState.Native(L).ToNumber(index);
        }

        public static bool lua_toboolean(IntPtr L, int index)
        {
            return LuaState.Native(L).ToBoolean(index);
        }

        // Does not jump out like the C function: the message becomes the pending error of the
        // running callback, and Lua raises it once the callback has returned (see LuaState).
        public static int luaL_error(IntPtr L, string message)
        {
            LuaState.RecordError(message);
            return 0;
        }
    }
}
