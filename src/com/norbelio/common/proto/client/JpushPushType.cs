/*
 * Push targets numbered 1 to 3; no member takes 0.
 */
namespace com.norbelio.common.proto.client{
	public enum JpushPushType
	{
		JPUSH_PUSH_ALL = 1,
		JPUSH_PUSH_TAG = 2,
		JPUSH_PUSH_ALIAS = 3
	}
}
