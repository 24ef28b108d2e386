// Stand-in for uLua's LuaInterface: LuaFunction and LuaTable, C# handles on Lua values kept in the registry.
using System;
using KRegistry = KeraLua.LuaRegistry;

namespace LuaInterface
{
    public abstract class LuaBase : IDisposable
    {
        internal readonly LuaState m_state;
        internal int m_ref;

        // Takes the value at index of L's stack.
        internal LuaBase(IntPtr L, int index)
        {
            m_state = LuaState.Get(L);
            KeraLua.Lua lua = LuaState.Native(L);
            lua.PushCopy(index);
            m_ref = lua.Ref(KRegistry.Index);
        }

        internal void Push(IntPtr L)
        {
            LuaState.Native(L).RawGetInteger(KRegistry.Index, m_ref);
        }

        public void Dispose()
        {
            if (m_ref != 0)
            {
                m_state.m_lua.Unref(KRegistry.Index, m_ref);
                m_ref = 0;
            }
        }
    }

    public class LuaTable : LuaBase
    {
        internal LuaTable(IntPtr L, int index) : base(L, index)
        {
        }
    }

    // A call from C# goes BeginPCall, push the arguments (on the main state), PCall, PopValues,
    // EndPCall; Call does all of it. A Lua error comes out of PCall as a LuaException.
    public class LuaFunction : LuaBase
    {
        internal LuaFunction(IntPtr L, int index) : base(L, index)
        {
        }

        public object[] Call(params object[] args)
        {
            int oldTop = BeginPCall();
            return m_state.Call(oldTop, args);
        }

        public int BeginPCall()
        {
            int oldTop = m_state.BeginCall();
            Push(m_state.L);
            return oldTop;
        }

        public bool PCall(int oldTop, int args)
        {
            m_state.PCall(oldTop, args);
            return true;
        }

        public object[] PopValues(int oldTop)
        {
            return m_state.Results(oldTop);
        }

        public void EndPCall(int oldTop)
        {
            m_state.m_lua.SetTop(oldTop);
        }
    }
}
