/*
 * Members take implicit values in declaration order: kAndroid is 0, kIos is 1 and kWin32 is 2, so
 * reordering or inserting members changes these numbers.
 */
namespace com.norbelio.common.proto.client{
	public enum EDeviceType
	{
		kAndroid,
		kIos,
		kWin32
	}
}
