#define NDEBUG

/// <summary>
/// N match mode state.
/// </summary>
public abstract class NMatchModeState : NMultiPlayerState
{
	/// <summary>
	/// Abstract base with no behaviour of its own; match modes get all their logic from
	/// NMultiPlayerState.
	/// </summary>
	protected NMatchModeState()
	{
	}
}
