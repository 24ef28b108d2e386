/*
 * Adds nothing to NUIWidgetToggle; all of its tab behavior is inherited.
 */
using UnityEngine;

public class NUIMessionTabInfo : NUIWidgetToggle {
	
}
