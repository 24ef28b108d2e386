namespace com.norbelio.common.proto.client{
	public enum RegisterErrorCode
	{
		/// <summary>
		/// Zero means success; any nonzero value is a failure reason.
		/// </summary>
		NONE_REGISTER_ERROR = 0,
		NOT_HAVE_THIS_SYS_REGISTER,
		HAVE_GET_REGISTER_BEFORE,
		REGISTER_CONFIGURATION_ERROR,
		// The names the two sign-in reward handlers use for the same codes (each pair shows the
		// same tip).
		Success = NONE_REGISTER_ERROR,
		recRESULT_SUCCESS = NONE_REGISTER_ERROR,
		AlreadyGot = HAVE_GET_REGISTER_BEFORE,
		recRESULT_HAS_BEEN_RECEIVED = HAVE_GET_REGISTER_BEFORE,
		ConfigError = REGISTER_CONFIGURATION_ERROR,
		recRESULT_PARA_ERROR = REGISTER_CONFIGURATION_ERROR,
		RegisterCountNotEnough = NOT_HAVE_THIS_SYS_REGISTER,
		recRESULT_DATA_BASE_NOT_EXIST = NOT_HAVE_THIS_SYS_REGISTER
	}
}
