/// <summary>
/// A listener of an event tree key: the key and the value pushed under it.
/// </summary>
public delegate void TreeCallback(string eventKey, object data);
