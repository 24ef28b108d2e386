/*
 * Tweens a UIWidget's color between two colors, frame by frame, in four styles. Play resets time
 * and color and sets realDuration: the full duration for Once and Loop, half for the ping-pong
 * styles, so a trip there and back takes duration. Update turns elapsed time into a 0–1 factor,
 * lets the style handler choose the color or flip direction, steps time forward or back, then
 * writes the color.
 */
using UnityEngine;


public class NUITweenColor : MonoBehaviour {
	public enum Style {
		Once,
		Loop,
		PingPong,
		OncePingPong,
	};
	
	public Style style = Style.Once;
	public bool autoPlay = false;
	public Color from = Color.white;
	public Color to = Color.white;
	public float duration = 0.0f;
	
	private bool play = false;
	private float elapsedTime = 0.0f;
	private float realDuration = 0.0f;
	private UIWidget widget = null;
	private Color widgetColor = Color.white;
	private bool revert = false;
	
	public void Play() {
		play = true;
		Reset();
		switch(style) {
		case Style.Once:
		case Style.Loop:
			realDuration = duration;
			break;
		case Style.PingPong:
		case Style.OncePingPong:
			realDuration = duration * 0.5f;
			break;
		}
	}
	
	public void Stop() {
		play = false;
		Reset();
	}
	
	/// <summary>
	/// Uses the widget found in Start, so Play and Stop depend on Start having run.
	/// </summary>
	private void Reset() {
		elapsedTime = 0.0f;
		revert = false;
		widget.color = from;
	}
	
	private void Start() {
		widget = GetComponent<UIWidget>();
		if(widget == null) {
			enabled = false;
		}	
		// A zero or negative duration disables the component, so Update never runs and autoPlay
		// never calls Play.
		if(duration <= 0.0f) {
			enabled = false;
		}
		if(enabled && autoPlay) {
			Play();
		}
	}
	
	/// <summary>
	/// autoPlay calls Play from Start, so realDuration is set before the first Update.
	/// </summary>
	private void Update() {
		// autoPlay keeps this branch running even after Finish clears play; Once with autoPlay
		// therefore keeps holding its last color.
		if(autoPlay || play) {
			float factor = elapsedTime / realDuration;
			switch(style) {
			case Style.Once:
				OnUpdateOnce(factor);
				break;
			case Style.Loop:
				OnUpdateLoop(factor);
				break;
			case Style.OncePingPong:
				OnUpdateOncePingPong(factor);
				break;
			case Style.PingPong:
				OnUpdatePingPong(factor);
				break;
			}
			
			// While revert is set, time runs backward; the handlers see the change on the next
			// frame.
			if(revert) {
				elapsedTime -= Time.deltaTime;
			} else {
				elapsedTime += Time.deltaTime;
			}
			widget.color = widgetColor;
		}
	}
	
	private void OnUpdateOnce(float factor) {
		if(factor >= 0 && factor <= 1) {
			widgetColor = Color.Lerp(from, to, factor);
		} else {
			Finish();
		}
	}
	
	private void OnUpdateLoop(float factor) {
		if(factor >= 0 && factor <= 1) {
			widgetColor = Color.Lerp(from, to, factor);
		} else {
			// Past the end, the color jumps back to from and time restarts at zero.
			widgetColor = from;
			elapsedTime = 0.0f;
		}
	}
	
	/// <summary>
	/// Above 1, time reverses; below 0, it runs forward again. Example: duration 2 gives
	/// realDuration 1, so from→to takes 1 s and the way back takes 1 s.
	/// </summary>
	private void OnUpdatePingPong(float factor) {
		if(factor < 0.0f) {
			revert = false;
		} else if(factor >= 0 && factor <= 1) {
			widgetColor = Color.Lerp(from, to, factor);
		} else {
			revert = true;
		}
	}
	
	/// <summary>
	/// Same as PingPong, but once time drops below 0 it sets from and stops.
	/// </summary>
	private void OnUpdateOncePingPong(float factor) {
		if(factor < 0.0f) {
			widgetColor = from;
			Finish();
		} else if(factor >= 0 && factor <= 1) {
			widgetColor = Color.Lerp(from, to, factor);
		} else {
			revert = true;
		}
	}
	
	private void Finish() {
		play = false;
	}
}
