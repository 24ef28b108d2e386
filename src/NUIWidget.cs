/*
 * Base of the UI widgets: overridable hooks for click, press, drag and scroll events. The default
 * click passes the widget to m_pOnClick when a handler is set.
 */
using UnityEngine;

public abstract class NUIWidget : MonoBehaviour
{
	public delegate void WidgetDelegate(NUIWidget pWidget);

	public WidgetDelegate m_pOnClick;

	protected NUIWidget()
	{
	}

	protected virtual void Awake()
	{
	}

	protected virtual void Start()
	{
	}

	protected virtual void OnClick()
	{
		if (m_pOnClick != null)
			m_pOnClick(this);
	}
	
	protected virtual void OnPress(bool pressed)
	{
	}
	
	protected virtual void OnDrag(Vector2 delta)
	{
	}
	
	protected virtual void OnScroll(float delta)
	{
	}
}
