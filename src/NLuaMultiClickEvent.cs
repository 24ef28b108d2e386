/*
 * Passes clicks on to a Lua function and table stored by AddClick: a single click listener on this
 * object calls that function, and EventClick first records which listed object was clicked;
 * OnDestroy disposes both Lua references.
 */
using UnityEngine;
using LuaInterface;

[RequireComponent(typeof(UIEventListener))]
public class NLuaMultiClickEvent : MonoBehaviour
{
	public GameObject[] allObjects;

	public GameObject objectsParent;

	[HideInInspector]
	public int index = -1;

	LuaFunction luafunction = null;
	LuaTable luaObject;
	UIEventListener.VoidDelegate clickDelegate = null;

	[ContextMenu("Execute")]
	private void FindIcons()
	{
		// Also picks up objectsParent itself if it carries a UITexture.
		UITexture[] res = objectsParent.GetComponentsInChildren<UITexture>();
		allObjects = new GameObject[res.Length];
		for (int i = 0; i < res.Length; i++)
		{
			allObjects[i] = res[i].gameObject;
		}
	}

	public void AddClick(LuaTable lobject,LuaFunction function)
	{
		luaObject = lobject;
		luafunction = function;
		// The listener is added only once; later AddClick calls just replace the function and
		// table it reads.
		if (clickDelegate == null)
		UIEventListener.Get(this.gameObject).onClick += clickDelegate = new UIEventListener.VoidDelegate((_obj) =>
			{
				if (luafunction != null)
					luafunction.Call(luaObject);
			});
	}

	[NoToLuaAttribute]
	public void EventClick(GameObject go)
	{
		for (int i = 0; i < allObjects.Length; i++)
		{
			if (allObjects[i] == go)
			{
				// One-based, so the first entry in allObjects gives 1; -1 means nothing has
				// matched yet.
				index = i+1;

				if (luafunction != null)
					luafunction.Call(luaObject);
			}
		}
	}

	void OnDestroy()
	{
		if(luaObject!=null)
			luaObject.Dispose();

		if(luafunction!=null)
			luafunction.Dispose();
	}
}
