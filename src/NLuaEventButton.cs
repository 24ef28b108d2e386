/// <summary>
/// A Lua widget that is a button: a click reaches the script as Event(self).
/// </summary>
public class NLuaEventButton : NLuaWidgetBase
{
    public void OnClick()
    {
        Event();
    }
}
