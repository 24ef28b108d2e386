namespace com.norbelio.common.proto.client{
	public enum UpdateNickNameErrorCode
	{
		/// <summary>
		/// Codes sit in the 600 range; 600 means no error.
		/// </summary>
		UpdateNickName_NONE = 600,
		UpdateNickName_IS_REPEAT = 601,
		UpdateNickName_IS_EMPTY = 602,
		UpdateNickName_IS_LARGE = 603,
		UpdateNickName_NOT_LAW = 604,
		// The names the two rename handlers use; each pair shows the same tip (440 name taken, 442
		// bad words or form, 441 name too long).
		UpdateNickName_Success = UpdateNickName_NONE,
		UpdateNickName_NameDuplicationErr = UpdateNickName_IS_REPEAT,
		NICK_NAME_EXIST = UpdateNickName_IS_REPEAT,
		UpdateNickName_NameInputbadwordsErr = UpdateNickName_NOT_LAW,
		NICK_NAME_FORM = UpdateNickName_NOT_LAW,
		UpdateNickName_NameMutinUpdateErr = UpdateNickName_IS_LARGE,
		NICK_NAME_LENGTH = UpdateNickName_IS_LARGE
	}
}
