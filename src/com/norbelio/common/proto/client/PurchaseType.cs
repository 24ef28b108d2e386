/*
 * Declares two named values; with no explicit numbers, PVP_RESHCOUNT is 0 and PVP is 1.
 */
namespace com.norbelio.common.proto.client{
	public enum PurchaseType
	{
		PVP_RESHCOUNT,
		PVP
	}
}
