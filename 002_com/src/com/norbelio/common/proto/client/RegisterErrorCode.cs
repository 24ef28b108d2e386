namespace com.norbelio.common.proto.client{
	public enum RegisterErrorCode
	{
		/// <summary>
		/// Zero means success; any nonzero value is a failure reason.
		/// </summary>
		NONE_REGISTER_ERROR = 0,
		NOT_HAVE_THIS_SYS_REGISTER,
		HAVE_GET_REGISTER_BEFORE,
		REGISTER_CONFIGURATION_ERROR
	}
}
