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
		UpdateNickName_NOT_LAW = 604
	}
}
