namespace game{
	public enum ToolBarPlace
	{
		/// <summary>
		/// Explicit values 1 to 6 fix each place.
		/// </summary>
		kToolBarTopLeft = 1,
		kToolBarTopRight = 2,
		kToolBarMidLeft = 3,
		kToolBarMidRight = 4,
		kToolBarBottomLeft = 5,
		kToolBarBottomRight = 6,
		// Named by the login's ShowToolBar call; numbered after the six places.
		PAUSE = 7
	}
}
