namespace com.norbelio.common.proto.client{
	public enum ClientConfigType
	{
		CCT_ShowRefuseVipViewButton,
		REFORM_VIP,
		CLIENT_TYPE_REDPACK,
		ClientConfigType_ShowCharge,
		ECCT_AppleVerifyReceipt,
		ClientConfigType_LockVipFunction
	}
}
