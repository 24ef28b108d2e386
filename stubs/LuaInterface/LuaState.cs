// Stand-in for uLua's LuaInterface: LuaState, one Lua 5.4 interpreter (KeraLua) and its bridge to C# objects and callbacks.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using KLua = KeraLua.Lua;
using KType = KeraLua.LuaType;
using KRegistry = KeraLua.LuaRegistry;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    public class LuaState
    {
        // The Lua half of the bridge, run once per state. Every C# callback is reached through wrap():
        // the callback hands back true and its results, or false and an error message, and the error
        // is raised here, on Lua's side, so no Lua error ever jumps over managed frames.
        // A class table is the metatable of its objects: methods are its own keys, fields go
        // through the getters/setters in ".get"/".set", and missing keys continue in ".base".
        private const string Bootstrap = @"
local eq, gc = ...
local rawget, rawset, getmetatable, setmetatable, error, tostring = rawget, rawset, getmetatable, setmetatable, error, tostring

local function check(ok, ...)
    if ok then
        return ...
    end
    error((...), 0)
end

local function wrap(f)
    return function(...)
        return check(f(...))
    end
end

eq, gc = wrap(eq), wrap(gc)

local function find(c, key)
    repeat
        local v = rawget(c, key)
        if v ~= nil then
            return v
        end
        local get = rawget(c, '.get')[key]
        if get ~= nil then
            return nil, get
        end
        c = rawget(c, '.base')
    until c == nil
end

local function assign(c, self, key, value)
    local name = rawget(c, '.name')
    repeat
        local set = rawget(c, '.set')[key]
        if set ~= nil then
            set(self, key, value)
            return true
        end
        if rawget(c, '.get')[key] ~= nil then
            error('field ' .. tostring(key) .. ' of ' .. name .. ' is read-only', 3)
        end
        c = rawget(c, '.base')
    until c == nil
    return false
end

local function index(self, key)
    local v, get = find(getmetatable(self), key)
    if get ~= nil then
        return get(self, key)
    end
    return v
end

local function newindex(self, key, value)
    local c = getmetatable(self)
    if not assign(c, self, key, value) then
        error('unknown member ' .. tostring(key) .. ' of ' .. rawget(c, '.name'), 2)
    end
end

local classmeta = {
    __index = function(c, key)
        local v, get = find(c, key)
        if get ~= nil then
            return get(c, key)
        end
        return v
    end,
    __newindex = function(c, key, value)
        if not assign(c, c, key, value) then
            rawset(c, key, value)
        end
    end,
}

local function newclass(name)
    return setmetatable({ ['.name'] = name, ['.get'] = {}, ['.set'] = {},
        __index = index, __newindex = newindex, __eq = eq, __gc = gc }, classmeta)
end

-- obj:name(...), nothing when obj has no such member
local function invoke(obj, name, ...)
    local f = obj[name]
    if f ~= nil then
        return f(obj, ...)
    end
end

return wrap, newclass, setmetatable({}, { __mode = 'v' }), newclass('object'), invoke, debug.traceback
";

        private const int StackRoom = 64;

        // The first word of every userdata that carries an object id.
        private const int Magic = 0x4C756143;

        private static readonly KeraLua.LuaFunction s_dispatch = Dispatch;
        // Every callback ever registered, kept here so that neither the delegates nor their ids go away.
        private static readonly List<LuaCSFunction> s_functions = new List<LuaCSFunction>();
        private static readonly Dictionary<LuaCSFunction, int> s_functionIds = new Dictionary<LuaCSFunction, int>();
        private static readonly Dictionary<IntPtr, KLua> s_natives = new Dictionary<IntPtr, KLua>();
        private static readonly Dictionary<IntPtr, LuaState> s_states = new Dictionary<IntPtr, LuaState>();
        private static int s_callDepth;
        private static string s_pendingError;

        public IntPtr L;
        internal readonly KLua m_lua;
        internal readonly int m_tracebackRef;
        private readonly int m_wrapRef;
        private readonly int m_newClassRef;
        private readonly int m_cacheRef;
        private readonly int m_objectClassRef;
        private readonly int m_invokeRef;
        private readonly Dictionary<int, object> m_objects = new Dictionary<int, object>();
        private readonly Dictionary<object, int> m_ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        private readonly Dictionary<int, int> m_userdataCount = new Dictionary<int, int>();
        private int m_nextId;
        private readonly Dictionary<Type, int> m_classes = new Dictionary<Type, int>();
        private readonly Dictionary<Type, Type> m_bases = new Dictionary<Type, Type>();
        private readonly Dictionary<Type, int> m_metatables = new Dictionary<Type, int>();

        public LuaState()
        {
            m_lua = new KLua(true);
            m_lua.Encoding = Encoding.UTF8;
            L = m_lua.Handle;
            s_natives[L] = m_lua;
            s_states[L] = this;

            if (m_lua.LoadString(Bootstrap, "=LuaInterface") != KeraLua.LuaStatus.OK)
            {
                throw new LuaException(m_lua.ToString(-1));
            }
            PushCallback(Equal);
            PushCallback(Collect);
            m_lua.Call(2, 6);
            m_tracebackRef = m_lua.Ref(KRegistry.Index);
            m_invokeRef = m_lua.Ref(KRegistry.Index);
            m_objectClassRef = m_lua.Ref(KRegistry.Index);
            m_cacheRef = m_lua.Ref(KRegistry.Index);
            m_newClassRef = m_lua.Ref(KRegistry.Index);
            m_wrapRef = m_lua.Ref(KRegistry.Index);
        }

        internal static KLua Native(IntPtr L)
        {
            KLua lua;
            if (!s_natives.TryGetValue(L, out lua))
            {
                // A coroutine: KeraLua finds its main state.
                lua = KLua.FromIntPtr(L);
                lua.Encoding = Encoding.UTF8;
                s_natives[L] = lua;
            }
            return lua;
        }

        internal static LuaState Get(IntPtr L)
        {
            LuaState state;
            if (!s_states.TryGetValue(L, out state))
            {
                state = s_states[Native(L).MainThread.Handle];
            }
            return state;
        }

        // Errors of a running callback: the first one recorded wins, and Dispatch hands it to Lua.
        internal static void RecordError(string message)
        {
            if (s_callDepth == 0)
            {
                throw new LuaException(message);
            }
            if (s_pendingError == null)
            {
                s_pendingError = message;
            }
        }

        public void SetPendingException(Exception e)
        {
            string message = e is LuaException ? e.Message : e.ToString();
            if (s_callDepth == 0)
            {
                UnityEngine.Debug.LogError(message);
                return;
            }
            if (s_pendingError == null)
            {
                s_pendingError = message;
            }
        }

        // The one native entry of every callback; upvalue 1 is the callback's id.
        private static int Dispatch(IntPtr L)
        {
            KLua lua = Native(L);
            LuaCSFunction function = s_functions[(int)lua.ToInteger(KLua.UpValueIndex(1))];
            string outerError = s_pendingError;
            int count = 0;
            // Room for the values the callback and the helpers push; Lua does not check.
            lua.CheckStack(StackRoom);
            s_pendingError = null;
            s_callDepth++;
            try
            {
                count = function(L);
            }
            catch (Exception e)
            {
                if (s_pendingError == null)
                {
                    s_pendingError = e is LuaException ? e.Message : e.ToString();
                }
            }
            finally
            {
                s_callDepth--;
            }
            string error = s_pendingError;
            s_pendingError = outerError;

            if (error != null)
            {
                lua.CheckStack(2);
                lua.PushBoolean(false);
                lua.PushString(error);
                return 2;
            }
            int top = lua.GetTop();
            count = Math.Max(0, Math.Min(count, top));
            lua.CheckStack(1);
            lua.PushBoolean(true);
            lua.Insert(top + 1 - count);
            return count + 1;
        }

        private void PushCallback(LuaCSFunction function)
        {
            int id;
            if (!s_functionIds.TryGetValue(function, out id))
            {
                id = s_functions.Count;
                s_functions.Add(function);
                s_functionIds[function] = id;
            }
            m_lua.PushInteger(id);
            m_lua.PushCClosure(s_dispatch, 1);
        }

        // Pushes the Lua function that calls the callback.
        private void PushFunction(LuaCSFunction function)
        {
            m_lua.RawGetInteger(KRegistry.Index, m_wrapRef);
            PushCallback(function);
            m_lua.Call(1, 1);
        }

        private void SetFunctions(int table, LuaMethod[] methods)
        {
            foreach (LuaMethod method in methods)
            {
                SetFunction(table, method.name, method.func);
            }
        }

        private void SetFunction(int table, string name, LuaCSFunction function)
        {
            m_lua.PushString(name);
            PushFunction(function);
            m_lua.RawSet(table);
        }

        internal void RegisterLib(string name, LuaMethod[] methods)
        {
            int top = m_lua.GetTop();
            m_lua.NewTable();
            SetFunctions(top + 1, methods);
            SetGlobal(name, top + 1);
            m_lua.SetTop(top);
        }

        internal void RegisterClass(string name, Type type, LuaMethod[] methods, LuaField[] fields, Type baseType)
        {
            int top = m_lua.GetTop();
            int table = top + 1;
            m_lua.RawGetInteger(KRegistry.Index, m_newClassRef);
            m_lua.PushString(name);
            m_lua.Call(1, 1);
            SetFunctions(table, methods);
            if (fields != null)
            {
                m_lua.GetField(table, ".get");
                m_lua.GetField(table, ".set");
                foreach (LuaField field in fields)
                {
                    // A null getter or setter leaves the field write-only or read-only.
                    if (field.getter != null)
                    {
                        SetFunction(table + 1, field.name, field.getter);
                    }
                    if (field.setter != null)
                    {
                        SetFunction(table + 2, field.name, field.setter);
                    }
                }
            }
            SetGlobal(name, table);
            if (type != null)
            {
                m_lua.PushCopy(table);
                m_classes[type] = m_lua.Ref(KRegistry.Index);
                m_bases[type] = baseType;
                m_metatables.Clear();
                LinkBases();
            }
            m_lua.SetTop(top);
        }

        // Points each class table at the table of its nearest registered base, whatever the order
        // in which the classes were registered.
        private void LinkBases()
        {
            foreach (KeyValuePair<Type, int> pair in m_classes)
            {
                int baseRef = 0;
                for (Type b = m_bases[pair.Key]; b != null && baseRef == 0; b = b.BaseType)
                {
                    if (b != pair.Key)
                    {
                        m_classes.TryGetValue(b, out baseRef);
                    }
                }
                m_lua.RawGetInteger(KRegistry.Index, pair.Value);
                m_lua.PushString(".base");
                if (baseRef != 0)
                {
                    m_lua.RawGetInteger(KRegistry.Index, baseRef);
                }
                else
                {
                    m_lua.PushNil();
                }
                m_lua.RawSet(-3);
                m_lua.Pop(1);
            }
        }

        // The table of the nearest registered type up the class chain.
        private int MetatableOf(Type type)
        {
            int result;
            if (!m_metatables.TryGetValue(type, out result))
            {
                result = m_objectClassRef;
                for (Type t = type; t != null; t = t.BaseType)
                {
                    int found;
                    if (m_classes.TryGetValue(t, out found))
                    {
                        result = found;
                        break;
                    }
                }
                m_metatables[type] = result;
            }
            return result;
        }

        // Pushes o as a userdata; while that userdata lives, pushing o again gives the same one.
        internal void PushObject(KLua lua, object o)
        {
            int id;
            if (!m_ids.TryGetValue(o, out id))
            {
                id = ++m_nextId;
                m_ids[o] = id;
                m_objects[id] = o;
                m_userdataCount[id] = 0;
            }
            lua.RawGetInteger(KRegistry.Index, m_cacheRef);
            if (lua.RawGetInteger(-1, id) == KType.UserData)
            {
                lua.Remove(-2);
                return;
            }
            lua.Pop(1);
            // Counted before the allocation, which may run the finalizer of an older userdata of o.
            m_userdataCount[id]++;
            IntPtr block = lua.NewUserData(8);
            Marshal.WriteInt32(block, Magic);
            Marshal.WriteInt32(block, 4, id);
            lua.RawGetInteger(KRegistry.Index, MetatableOf(o.GetType()));
            lua.SetMetaTable(-2);
            lua.PushCopy(-1);
            lua.RawSetInteger(-3, id);
            lua.Remove(-2);
        }

        private static int IdAt(KLua lua, int index)
        {
            if (lua.Type(index) != KType.UserData)
            {
                return 0;
            }
            IntPtr block = lua.ToUserData(index);
            return Marshal.ReadInt32(block) == Magic ? Marshal.ReadInt32(block, 4) : 0;
        }

        // The C# object of a userdata made by PushObject, else null.
        internal object GetObject(KLua lua, int index)
        {
            object o;
            m_objects.TryGetValue(IdAt(lua, index), out o);
            return o;
        }

        private static int Collect(IntPtr L)
        {
            LuaState state = Get(L);
            int id = IdAt(Native(L), 1);
            int count;
            if (state.m_userdataCount.TryGetValue(id, out count))
            {
                if (count > 1)
                {
                    state.m_userdataCount[id] = count - 1;
                }
                else
                {
                    state.m_ids.Remove(state.m_objects[id]);
                    state.m_objects.Remove(id);
                    state.m_userdataCount.Remove(id);
                }
            }
            return 0;
        }

        private static int Equal(IntPtr L)
        {
            LuaState state = Get(L);
            KLua lua = Native(L);
            lua.PushBoolean(Equals(state.GetObject(lua, 1), state.GetObject(lua, 2)));
            return 1;
        }

        // Calls from C# into Lua, on the main stack: BeginCall pushes the message handler and
        // returns the old top, the caller pushes the function and its arguments, PCall runs it and
        // turns a Lua error into a LuaException, the results sit above oldTop + 1.
        internal int BeginCall()
        {
            int top = m_lua.GetTop();
            m_lua.RawGetInteger(KRegistry.Index, m_tracebackRef);
            return top;
        }

        internal void PCall(int oldTop, int args)
        {
            if (m_lua.PCall(args, -1, oldTop + 1) != KeraLua.LuaStatus.OK)
            {
                ThrowError(oldTop);
            }
        }

        private void ThrowError(int oldTop)
        {
            KType type = m_lua.Type(-1);
            string message = type == KType.String || type == KType.Number
                ? m_lua.ToString(-1)
                : "(error object is a " + m_lua.TypeName(type) + " value)";
            m_lua.SetTop(oldTop);
            throw new LuaException(message);
        }

        internal object[] Results(int oldTop)
        {
            object[] results = new object[Math.Max(0, m_lua.GetTop() - oldTop - 1)];
            for (int i = 0; i < results.Length; i++)
            {
                results[i] = LuaScriptMgr.GetVarObject(L, oldTop + 2 + i);
            }
            return results;
        }

        // Calls the function on top of the stack (pushed after BeginCall) and pops everything.
        internal object[] Call(int oldTop, object[] args)
        {
            try
            {
                int count = args == null ? 0 : args.Length;
                m_lua.CheckStack(count + StackRoom);
                for (int i = 0; i < count; i++)
                {
                    LuaScriptMgr.PushVarObject(L, args[i]);
                }
                PCall(oldTop, count);
                return Results(oldTop);
            }
            finally
            {
                m_lua.SetTop(oldTop);
            }
        }

        internal object[] DoFile(string path)
        {
            int oldTop = BeginCall();
            if (m_lua.LoadFile(path) != KeraLua.LuaStatus.OK)
            {
                ThrowError(oldTop);
            }
            return Call(oldTop, null);
        }

        internal object[] Require(string module)
        {
            int oldTop = BeginCall();
            PushGlobal("require");
            return Call(oldTop, new object[] { module });
        }

        internal object[] CallMethod(object obj, string name, object[] args)
        {
            object[] all = new object[2 + (args == null ? 0 : args.Length)];
            all[0] = obj;
            all[1] = name;
            if (args != null)
            {
                args.CopyTo(all, 2);
            }
            int oldTop = BeginCall();
            m_lua.RawGetInteger(KRegistry.Index, m_invokeRef);
            return Call(oldTop, all);
        }

        internal void SetPackagePath(string path)
        {
            PushGlobal("package");
            m_lua.PushString("path");
            m_lua.PushString(path);
            m_lua.RawSet(-3);
            m_lua.Pop(1);
        }

        // Pushes the value of a global name; dots reach into tables ("a.b.c"). Raw reads only: a
        // metamethod error here would jump over this frame.
        internal void PushGlobal(string name)
        {
            m_lua.PushGlobalTable();
            foreach (string part in name.Split('.'))
            {
                if (m_lua.Type(-1) != KType.Table)
                {
                    m_lua.Pop(1);
                    m_lua.PushNil();
                    return;
                }
                m_lua.PushString(part);
                m_lua.RawGet(-2);
                m_lua.Remove(-2);
            }
        }

        private void SetGlobal(string name, int index)
        {
            m_lua.PushGlobalTable();
            m_lua.PushString(name);
            m_lua.PushCopy(index);
            m_lua.RawSet(-3);
            m_lua.Pop(1);
        }
    }
}
