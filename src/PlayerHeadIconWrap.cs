/// <summary>
/// Exposes the PlayerHeadIcon component to Lua through LuaScriptMgr. Register places four callbacks
/// in a library named "PlayerHeadIcon", with MonoBehaviour as its base type. Each callback reads
/// its arguments from the Lua stack at L and returns the number of values it pushed. Exceptions are
/// caught and stored as pending on the Lua state.
/// </summary>
public class PlayerHeadIconWrap
{
	public PlayerHeadIconWrap()
	{
	}
	private static System.Type classType = typeof(PlayerHeadIcon);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("SetPlayerHeadIcon", new LuaInterface.LuaCSFunction(SetPlayerHeadIcon)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreatePlayerHeadIcon)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq))
		};
		// No fields are exported, so an empty array is passed.
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "PlayerHeadIcon", typeof(PlayerHeadIcon), methods, fields, typeof(UnityEngine.MonoBehaviour));
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreatePlayerHeadIcon(
		System.IntPtr L)
	{
		// Calling New from Lua always raises a Lua error instead of creating an instance.
		LuaInterface.LuaDLL.luaL_error(L, "PlayerHeadIcon class does not have a constructor function");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(
		System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetPlayerHeadIcon(
		System.IntPtr L)
	{
		try
		{
			// Exactly four stack values are expected: the component, two strings and a number.
			LuaScriptMgr.CheckArgsCount(L, 4);
			PlayerHeadIcon self = (PlayerHeadIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlayerHeadIcon");
			string first = LuaScriptMgr.GetLuaString(L, 2);
			string second = LuaScriptMgr.GetLuaString(L, 3);
			// The cast truncates toward zero, so 2.9 becomes 2.
			int number = (int)LuaScriptMgr.GetNumber(L, 4);
			self.SetPlayerHeadIcon(first, second, number);
			return 0;
		}
		catch (System.Exception e)
		{
			// No results are pushed, and the exception is left pending on the Lua state.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// Values that are not Unity objects become null through `as`, so two such values
			// compare equal.
			bool equal = left == right;
			LuaScriptMgr.Push(L, equal);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
