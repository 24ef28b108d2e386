using UnityEngine;

/// <summary>
/// A Lua widget that hands the touches of its object to the script by name:
/// Event(self, "OnClick"), Event(self, "OnPress", pressed), Event(self, "OnDrag", delta).
/// </summary>
public class NLuaEventListener : NLuaWidgetBase
{
    private void OnClick()
    {
        Event("OnClick");
    }

    private void OnPress(bool pressed)
    {
        Event("OnPress", pressed);
    }

    private void OnDrag(Vector2 delta)
    {
        Event("OnDrag", delta);
    }
}
