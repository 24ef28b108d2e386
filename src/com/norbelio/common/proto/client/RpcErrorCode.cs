/*
 * RPC failures as negative codes, from UNKNOWN at -1 down to PUSHTIMEOUT at -6.
 */
namespace com.norbelio.common.proto.client{
	public enum RpcErrorCode
	{
		UNKNOWN = -1,
		INVALID_PROTOCOL = -2,
		INVALID_ARG = -3,
		TIMEOUT = -4,
		SERVER_BUSY = -5,
		PUSHTIMEOUT = -6
	}
}
