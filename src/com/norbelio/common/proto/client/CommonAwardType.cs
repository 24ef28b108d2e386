namespace com.norbelio.common.proto.client{
	public enum CommonAwardType
	{
		/// <summary>
		/// ENUM_NONE is the unset value, 0. TeamMember is 11: a mail attachment of item type 11 is a hero
		/// card (NMailTableCell), and UIMailReceive compares that item type with TeamMember.
		/// </summary>
		ENUM_NONE = 0,
		COMMON_AWARD_TYPE_DIAMOND = 1,
		COMMONAWARD_TYPE_GOLD = 2,
		COMMONAWARD_TYPE_EXP = 3,
		COMMONAWARD_TYPE_XP_POINT = 4,
		COMMONAWARD_TYPE_STARCARD = 5,
		COMMONAWARD_TYPE_HONOR = 7,
		COMMONAWARD_TYPE_MERIT = 8,
		COMMONAWARD_TYPE_RUNE_V = 9,
		COMMONAWARD_TYPE_MPPOINT = 10,
		TeamMember = 11,
		COMMONAWARD_TYPE_ACCESS_CARD = 12,
		COMPETITION_GOLD = 13,
		BECOME_GOLD = 14,
		GOD_GOLD = 15,
		DEMONTOWERGOLD = 18,
		COMMON_AWARD_TYPE_CURRENCY = 37,
		COMMON_AWARD_TYPE_CURRENCY_EFFECT = 38,
		CommonAwardType_Item = 39,
		CommonAwardType_Heart = 44,
		CommonAwardType_StrengthPoint = 46,
		CommonAwardType_EquipExp = 47,
		CommonAwardType_BrotherhoodPoint = 48,
		// The diamonds, the player's Rmb: each spelling has one name for them (the VIP lotto price is
		// COMMON_AWARD_TYPE_DIAMOND, the currency icons know COMMONAWARD_TYPE_RMB, the currency names
		// CommonAwardType_Diamond), and the shops pay the Rmb page with RMB, CAT_RMB, CLTRmb, CAT_MONEY.
		COMMONAWARD_TYPE_RMB = COMMON_AWARD_TYPE_DIAMOND,
		CommonAwardType_Diamond = COMMON_AWARD_TYPE_DIAMOND,
		RMB = COMMON_AWARD_TYPE_DIAMOND,
		CAT_RMB = COMMON_AWARD_TYPE_DIAMOND,
		CLTRmb = COMMON_AWARD_TYPE_DIAMOND,
		CAT_MONEY = COMMON_AWARD_TYPE_DIAMOND,
		// Gold, playerInfo.Gold: the shops' and the sell and reward requests' names for it.
		CommonAwardType_Gold = COMMONAWARD_TYPE_GOLD,
		COIN = COMMONAWARD_TYPE_GOLD,
		Gold = COMMONAWARD_TYPE_GOLD,
		CAT_GOLD = COMMONAWARD_TYPE_GOLD,
		CAT_Gold = COMMONAWARD_TYPE_GOLD,
		CLTGoal = COMMONAWARD_TYPE_GOLD,
		// The other spellings of exp, honour and the hero card (the mail's item type 11).
		CommonAwardType_Exp = COMMONAWARD_TYPE_EXP,
		CommonAwardType_Honour = COMMONAWARD_TYPE_HONOR,
		CommonAwardType_ActorCard = TeamMember,
		// The shop currencies, each paired with the same playerInfo balance by the three shop handlers
		// (NRequest.ShopAndArena, NRequest.Arena, NRequest.Start) and the shop view.
		CAT_COMPETITION_GOLD = COMPETITION_GOLD,
		CAT_COMPETITION = COMPETITION_GOLD,
		CLTGold = COMPETITION_GOLD,
		CAT_BECOME_GOLD = BECOME_GOLD,
		CAT_REINCARNATIONAWARD = BECOME_GOLD,
		CLTHonor = BECOME_GOLD,
		GodGold = GOD_GOLD,
		CAT_GOD_GOLD = GOD_GOLD,
		CAT_GodGold = GOD_GOLD,
		CAT_SUPERROAD = GOD_GOLD,
		CLTDramaMoney = GOD_GOLD,
		CAT_DEMONTOWER_GOLD = DEMONTOWERGOLD,
		CAT_PATA = DEMONTOWERGOLD,
		CLTDemonCoin = DEMONTOWERGOLD,
		// Items (stuff), as the reward requests name them.
		Stuff = CommonAwardType_Item,
		CAT_Stuff = CommonAwardType_Item
	}
}
