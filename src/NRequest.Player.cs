/*
 * Client-side request helpers for player actions such as login, buying resources, using and
 * selling items, skills, names and equipment. Most methods build a protocol buffer request, show a
 * wait indicator and send the request by name through the network manager. The reply callback
 * parses results[0] into the matching response, copies its fields into the NGlobal game state, and
 * then opens tips, switches views or calls the caller's callback. Where a callback takes an error
 * code, it acts only on 0; the other callbacks parse the reply unconditionally. The login methods
 * end in HandleLogin, which points the network manager at the returned game server, and
 * RequestLoadCacheData then runs the startup data loads one after another.
 */
using com.norbelio.common.proto.client;
using Google.ProtocolBuffers.Collections;
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class NRequest
{
	/// <summary>
	/// Refreshes the cached heart sync data from the server; on a nonzero error only the wait
	/// indicator is closed and syncHeart keeps its old value.
	/// </summary>
	public static void SyncHeart()
	{
		NViewContainerBase.Instance.RunWait();
		SyncHeartRequest.Builder builder = SyncHeartRequest.CreateBuilder();
		// This overload hands the callback an error code, so the response is parsed only when
		// error is 0.
		NManagerNet.Instance.SendMessage("SyncHeart", delegate(int error, NRpcParams results)
		{
			NViewContainerBase.Instance.CloseWait();
			if (error == 0)
			{
				SyncHeartResponse syncHeartResponse = SyncHeartResponse.ParseFrom(results[0]);
				NGlobal.MGame.syncHeart = syncHeartResponse.SyncHeart;
			}
		}
		, new Google.ProtocolBuffers.IMessageLite[]
		{
			builder.Build()
		});
	}

	/// <summary>
	/// Buys hearts, then records the purchase, shows a tip and replaces the heart sync and player
	/// info with the server's values; callback may be null.
	/// </summary>
	public static void BuyHeart(Callback callback)
	{
		NViewContainerBase.StartWait();
		BuyHeartRequest.Builder builder = BuyHeartRequest.CreateBuilder();
		NManagerNet.Instance.SendMessage("BuyHeart", delegate(NRpcParams results)
		{
			NViewContainerBase.StopWait();
			BuyHeartResponse buyHeartResponse = BuyHeartResponse.ParseFrom(results[0]);
			NGlobal.MBehavior.BuyHeart();
			NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(2134, new object[0]));
			NGlobal.MGame.syncHeart = buyHeartResponse.SyncHeart;
			NGlobal.MGame.playerInfo = buyHeartResponse.PlayerInfo;
			if (callback != null)
			{
				callback();
			}
		}
		, new Google.ProtocolBuffers.IMessageLite[]
		{
			builder.Build()
		});
	}

	/// <summary>
	/// Same flow as BuyHeart, but for courage points, and with no completion callback.
	/// </summary>
	public static void BuyCourage()
	{
		NViewContainerBase.StartWait();
		BuyCouragePointRequest.Builder builder = BuyCouragePointRequest.CreateBuilder();
		NManagerNet.Instance.SendMessage("BuyCouragePoint", delegate(NRpcParams results)
		{
			NViewContainerBase.StopWait();
			BuyCouragePointResponse buyCouragePointResponse = BuyCouragePointResponse.ParseFrom(results[0]);
			NGlobal.MBehavior.BuyCourage();
			NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(2134, new object[0]));
			NGlobal.MGame.syncCourage = buyCouragePointResponse.SyncCouragePoint;
			NGlobal.MGame.playerInfo = buyCouragePointResponse.PlayerInfo;
		}
		, new Google.ProtocolBuffers.IMessageLite[]
		{
			builder.Build()
		});
	}

	/// <summary>
	/// Opens the actor selection view for one team slot, reusing the team cached in MGame when
	/// there is one and fetching it only on a cache miss.
	/// </summary>
	public static void RequestPlayerTeam(PlayerTeamIndex index, bool isRoomer)
	{
		NViewContainerBase.Instance.RunWait();
		PlayerTeamResponse playerTeam = NGlobal.MGame.GetPlayerTeam(index);
		// Cache hit: no request is sent, so the wait indicator opened above must be closed here
		// before switching views.
		if (playerTeam != null)
		{
			NViewContainerBase.Instance.CloseWait();
			NIntent intent = new NIntent();
			intent.Push("SelectTeamIndex", index);
			intent.Push("SelectData", playerTeam);
			intent.Push("SelectRoomer", isRoomer);
			NContainerLobby.Instance.ReplaceView("UISelectActor", intent);
			return;
		}
		com.norbelio.common.proto.client.PlayerTeamRequest.Builder builder = com.norbelio.common.proto.client.PlayerTeamRequest.CreateBuilder();
		builder.TeamIndex = index;
		// On a successful fetch the response is stored under the same index, so the next call for
		// that slot takes the cached branch; on error no view is opened.
		NManagerNet.Instance.SendMessage("PlayerTeam", delegate(int error, NRpcParams results)
		{
			NViewContainerBase.Instance.CloseWait();
			if (error == 0)
			{
				PlayerTeamResponse playerTeamResponse = PlayerTeamResponse.ParseFrom(results[0]);
				NGlobal.MGame.SetPlayerTeam(index, playerTeamResponse);
				NIntent intent2 = new NIntent();
				intent2.Push("SelectTeamIndex", index);
				intent2.Push("SelectData", playerTeamResponse);
				intent2.Push("SelectRoomer", isRoomer);
				NContainerLobby.Instance.ReplaceView("UISelectActor", intent2);
			}
		}
		, new Google.ProtocolBuffers.IMessageLite[]
		{
			builder.Build()
		});
	}

	/// <summary>
	/// Like RequestPlayerTeam but fixed to the PlayerCompetition slot; after the team is available,
	/// control passes to ShowCompetitionRequest with isdirect forwarded.
	/// </summary>
	public static void RequestAttackPlayerTeam(bool isdirect = false)
	{
		NViewContainerBase.Instance.RunWait();
		PlayerTeamResponse playerTeam = NGlobal.MGame.GetPlayerTeam(PlayerTeamIndex.PlayerCompetition);
		if (playerTeam != null)
		{
			NViewContainerBase.Instance.CloseWait();
			NRequest.ShowCompetitionRequest(null, isdirect);
			return;
		}
		com.norbelio.common.proto.client.PlayerTeamRequest.Builder builder = com.norbelio.common.proto.client.PlayerTeamRequest.CreateBuilder();
		builder.TeamIndex = PlayerTeamIndex.PlayerCompetition;
		NManagerNet.Instance.SendMessage("PlayerTeam", delegate(int error, NRpcParams results)
		{
			NViewContainerBase.Instance.CloseWait();
			if (error == 0)
			{
				PlayerTeamResponse playerTeamResponse = PlayerTeamResponse.ParseFrom(results[0]);
				NGlobal.MGame.SetPlayerTeam(PlayerTeamIndex.PlayerCompetition, playerTeamResponse);
				NRequest.ShowCompetitionRequest(null, isdirect);
			}
		}
		, new Google.ProtocolBuffers.IMessageLite[]
		{
			builder.Build()
		});
	}

	/// <summary>
	/// Uses count units of a consumable item on one actor and passes the server's Result code to
	/// callback (HandleConsumeItem treats 0 as success); callback is invoked without a null check.
	/// </summary>
	public static void RequestAddExp(int playerItemId, int count, int playerActorId, Callback<int> callback)
	{
		UseConsumeItemRequest.Builder builder = UseConsumeItemRequest.CreateBuilder();
		ConsumeItemCount.Builder builder2 = ConsumeItemCount.CreateBuilder();
		builder2.Count = count;
		builder2.PlayerActorId = playerActorId;
		builder.AddConsumeItemCounts(builder2.Build());
		builder.PlayerItemId = playerItemId;
		NViewContainerBase.StartWait();
		NGlobal.MNet.SendMessage("UseConsumeItem", delegate(NRpcParams results)
		{
			NViewContainerBase.StopWait();
			UseConsumeItemResponse useConsumeItemResponse = UseConsumeItemResponse.ParseFrom(results[0]);
			NRequest.HandleConsumeItem(useConsumeItemResponse);
			callback(useConsumeItemResponse.Result);
		}
		, new Google.ProtocolBuffers.IMessageLite[]
		{
			builder.Build()
		});
	}

	/// <summary>
	/// Applies a UseConsumeItem reply to the local state: on Result 0 it merges every returned
	/// field that is present, otherwise it logs and shows a failure tip.
	/// </summary>
	private static void HandleConsumeItem(UseConsumeItemResponse response)
	{
		if (response.Result == 0)
		{
			for (int i = 0; i < response.OwnedCardInfoCount; i++)
			{
				OwnedCardInfo newCardInfo = response.GetOwnedCardInfo(i);
				// The old level is read before the card is replaced below; that order matters,
				// since after replacement the difference would be zero. Example: cached level 3,
				// new level 5 gives CardLevelUp(2).
				OwnedCardInfo oldCardInfo = NGlobal.MGame.CardInfoPackage.GetOwnedCardInfo(newCardInfo.ActorId);
				if (newCardInfo.Level > oldCardInfo.Level)
				{
					NGlobal.MBehavior.CardLevelUp(newCardInfo.Level - oldCardInfo.Level);
				}
				// The old level is read from MGame's card package while the replacement is written
				// through MActor's card package.
				NGlobal.MActor.CardInfoPackage.ReplaceOwnedCardInfo(response.GetOwnedCardInfo(i), true);
			}
			// The optional fields are applied only when the Has flag is set, so absent fields
			// leave the cached values untouched.
			if (response.HasOwnedStuffInfo)
			{
				NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.OwnedStuffInfo);
			}
			if (response.HasSyncHeart)
			{
				NGlobal.MGame.syncHeart = response.SyncHeart;
			}
			if (response.HasSyncSkillPoint)
			{
				NGlobal.MGame.syncSkill = response.SyncSkillPoint;
			}
			if (response.HasCompetitionedNum)
			{
				NGlobal.MGame.CompetionPackage.CurCompetionCount = response.CompetitionedNum;
			}
			if (response.HasVipInfo)
			{
				NGlobal.MGame.Vip = response.VipInfo;
			}
		}
		else
		{
			NDebug.LogWarning("UseConsume faild! ...", new object[0]);
			NContainerLobby.Instance.OpenCNFormatTips("consume_failed", new object[0]);
		}
	}

	/// <summary>
	/// Unlike RequestAddExp, this request goes through MNetCache: the cache receives the built
	/// request, the callback and a sender delegate, and the delegate sends whatever message the
	/// cache passes it as totalRequest.
	/// </summary>
	public static void RequestUseConsumeItem(int playerItemId, int count, int playerActorId, Callback callback)
	{
		UseConsumeItemRequest.Builder builder = UseConsumeItemRequest.CreateBuilder();
		ConsumeItemCount.Builder builder2 = ConsumeItemCount.CreateBuilder();
		builder2.Count = count;
		builder2.PlayerActorId = playerActorId;
		builder.AddConsumeItemCounts(builder2.Build());
		builder.PlayerItemId = playerItemId;
		NGlobal.MNetCache.PushCache("UseConsumeItem", builder.Build(), callback, delegate(Google.ProtocolBuffers.IMessageLite totalRequest)
		{
			NViewContainerBase.StartWait();
			NGlobal.MNet.SendMessage("UseConsumeItem", delegate(NRpcParams results)
			{
				NViewContainerBase.StopWait();
				UseConsumeItemResponse useConsumeItemResponse = UseConsumeItemResponse.ParseFrom(results[0]);
				NRequest.HandleConsumeItem(useConsumeItemResponse);
				// HandleConsumeItem has already stored VipInfo on success; this branch also
				// broadcasts the player-info update, and it runs whenever VipInfo is present,
				// whatever the Result.
				if (useConsumeItemResponse.HasVipInfo)
				{
					NGlobal.MGame.Vip = useConsumeItemResponse.VipInfo;
					NForestRoot.Broadcast("_playerInfoUpdate", null);
				}
				callback();
			}
			, new Google.ProtocolBuffers.IMessageLite[]
			{
				totalRequest
			});
		}
		);
	}

	/// <summary>
	/// Buys skill points, then replaces player info and skill sync with the server's values before
	/// calling callback.
	/// </summary>
	public static void RequestBuySkill(Callback callback)
	{
		com.norbelio.common.proto.client.BuySkillPointRequest.Builder builder = com.norbelio.common.proto.client.BuySkillPointRequest.CreateBuilder();
		NViewContainerBase.StartWait();
		NGlobal.MNet.SendMessage("BuySkillPoint", delegate(NRpcParams results)
		{
			NViewContainerBase.StopWait();
			BuySkillPointResponse buySkillPointResponse = BuySkillPointResponse.ParseFrom(results[0]);
			NGlobal.MGame.playerInfo = buySkillPointResponse.PlayerInfo;
			NGlobal.MGame.syncSkill = buySkillPointResponse.SyncSkillPoint;
			callback();
		}
		, new Google.ProtocolBuffers.IMessageLite[]
		{
			builder.Build()
		});
	}

	/// <summary>
	/// Requests a skill upgrade for one actor, sending one skill index and one count in the
	/// repeated fields.
	/// </summary>
	public static void RequestSkillUp(int playerActorId, int skillIndex, int count, Callback callback)
	{
		SkillUpRequest.Builder builder = SkillUpRequest.CreateBuilder();
		builder.PlayerActorId = playerActorId;
		builder.AddSkillIndex(skillIndex);
		builder.AddCount(count);
		NViewContainerBase.StartWait();
		NManagerNet.Instance.SendMessage("SkillUp", delegate(NRpcParams results)
		{
			NViewContainerBase.StopWait();
			// The behavior record is incremented by 1 per reply, independent of count, and before
			// the response is parsed.
			NGlobal.MBehavior.AddSkillPoint(1);
			SkillUpResponse skillUpResponse = SkillUpResponse.ParseFrom(results[0]);
			// The upgraded card replaces the cached one; the skill sync is updated only when the
			// reply carries it.
			NGlobal.MActor.CardInfoPackage.ReplaceOwnedCardInfo(skillUpResponse.OwnedCardInfo, true);
			NGlobal.MGame.playerInfo = skillUpResponse.PlayerInfo;
			if (skillUpResponse.HasSyncSkillPoint)
			{
				NGlobal.MGame.syncSkill = skillUpResponse.SyncSkillPoint;
			}
			callback();
		}
		, new Google.ProtocolBuffers.IMessageLite[]
		{
			builder.Build()
		});
	}

	/// <summary>
	/// Buys count units of an item by itemId; the reply's player info and stuff entry replace the
	/// cached ones.
	/// </summary>
	public static void RequestBuyItem(int itemId, int count, Callback callback)
	{
		com.norbelio.common.proto.client.BuyExpConsumeItemRequest.Builder builder = com.norbelio.common.proto.client.BuyExpConsumeItemRequest.CreateBuilder();
		builder.ItemId = itemId;
		builder.Count = count;
		NViewContainerBase.StartWait();
		NGlobal.MNet.SendMessage("BuyExpConsumeItem", delegate(NRpcParams results)
		{
			NViewContainerBase.StopWait();
			BuyExpConsumeItemResponse buyExpConsumeItemResponse = BuyExpConsumeItemResponse.ParseFrom(results[0]);
			NGlobal.MGame.playerInfo = buyExpConsumeItemResponse.PlayerInfo;
			NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(buyExpConsumeItemResponse.StuffInfo);
			callback();
		}
		, new Google.ProtocolBuffers.IMessageLite[]
		{
			builder.Build()
		});
	}

	/// <summary>
	/// Sells count units of the owned item identified by playerItemId; the reply's player info and
	/// the updated stuff entry replace the cached ones.
	/// </summary>
	public static void RequestSellPlayerItem(int playerItemId, int count, Callback callback)
	{
		com.norbelio.common.proto.client.SellPlayerItemRequest.Builder builder = com.norbelio.common.proto.client.SellPlayerItemRequest.CreateBuilder();
		builder.PlayerItemId = playerItemId;
		builder.Count = count;
		NDebug.Log("request.payerItemId : {0}, count : {1}", new object[]
		{
			playerItemId,
			count
		});
		NViewContainerBase.Instance.RunWait();
		NManagerNet.Instance.SendMessage("SellPlayerItem", delegate(NRpcParams results)
		{
			NViewContainerBase.Instance.CloseWait();
			SellPlayerItemResponse sellPlayerItemResponse = SellPlayerItemResponse.ParseFrom(results[0]);
			NGlobal.MGame.playerInfo = sellPlayerItemResponse.PlayerInfo;
			NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(sellPlayerItemResponse.OwnedStuffInfo);
			callback();
		}
		, new Google.ProtocolBuffers.IMessageLite[]
		{
			builder.Build()
		});
	}

	/// <summary>
	/// Composes an item from chips; callback(true) follows a successful merge into the local state,
	/// and callback(false) follows any nonzero Result.
	/// </summary>
	public static void RequestComposeChipItem(int playerItemId, int count, Callback<bool> callback)
	{
		ComposeChipItemRequest.Builder builder = ComposeChipItemRequest.CreateBuilder();
		builder.PlayerItemId = playerItemId;
		builder.Count = count;
		NDebug.Log("ComposeChip : {0}, count : {1}", new object[]
		{
			playerItemId,
			count
		});
		NViewContainerBase.Instance.RunWait();
		NManagerNet.Instance.SendMessage("ComposeChipItem", delegate(NRpcParams results)
		{
			NViewContainerBase.Instance.CloseWait();
			ComposeChipItemResponse composeChipItemResponse = ComposeChipItemResponse.ParseFrom(results[0]);
			NDebug.Log("ComposeChipResponse : {0}", new object[]
			{
				composeChipItemResponse
			});
			if (composeChipItemResponse.Result == 0)
			{
				// Both the consumed chip entry and the produced item entry are replaced, so the
				// cache shows the lowered chip count and the new item.
				NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(composeChipItemResponse.ChipItem);
				NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(composeChipItemResponse.ComposedItem);
				NGlobal.MGame.playerInfo = composeChipItemResponse.PlayerInfo;
				string text = NManagerLanguage.TextByKeyAndValue(2102, new object[0]);
				NContainerLobby.Instance.OpenTips(text);
				callback(true);
			}
			else
			{
				NViewContainerBase.Instance.OpenTips(460);
				callback(false);
			}
		}
		, new Google.ProtocolBuffers.IMessageLite[]
		{
			builder.Build()
		});
	}

	/// <summary>
	/// Fetches the bulk user data for the main level type and spreads it across the game packages;
	/// the wait indicator stays up until every package has been filled.
	/// </summary>
	public static void RequestCommonUserData(Callback callback)
	{
		CommonUserDataRequest.Builder request = CommonUserDataRequest.CreateBuilder();
		request.LevelType = LevelType.LevelGameMain;
		NViewContainerBase.StartWait();
		NManagerNet.Instance.SendMessage("CommonUserData", delegate(NRpcParams results)
		{
			CommonUserDataResponse commonUserDataResponse = CommonUserDataResponse.ParseFrom(results[0]);
			NRequest.HandleSyncConfig(commonUserDataResponse.ConfigInfos);
			NRequest.HandleStuffInfo(commonUserDataResponse.StuffInfos);
			NRequest.HandleCardInfo(commonUserDataResponse.CardInfos);
			// The level type is read back from the request builder, so the level data is handled
			// against the same type that was requested.
			NRequest.HandleLevelData(commonUserDataResponse.LevelInfos, request.LevelType);
			NRequest.HandleSyncUserReward(commonUserDataResponse.TaskInfos);
			NRequest.HandleSyncVipShop(commonUserDataResponse.SyncVipShop);
			NGlobal.MGame.ProductPackage.InitProduct(commonUserDataResponse.ProductInfoList, commonUserDataResponse.MonthlyCardInfo, commonUserDataResponse.LifeLongCard);
			NRequest.HandlePlayerRuneInfo(commonUserDataResponse.SyncPlayerRuneMsg);
			NRequest.HandleSyncTalent(commonUserDataResponse.TalentInfo);
			if (commonUserDataResponse.HasThreeStarData)
			{
				NGlobal.MGame.LevelInfoPackage.InitLevel3StarData(commonUserDataResponse.ThreeStarData);
			}
			NGlobal.MGame.GuildPackage.TodayMercenaryCount = commonUserDataResponse.UserMercenaryCount;
			NGlobal.MGame.PataPackage.LastDemonTowerLayer = commonUserDataResponse.LastDemonTowerLayer;
			NGlobal.MGame.CeremonyPackage.CeremonyLastTime = commonUserDataResponse.CeremonyLastTime;
			NGlobal.MGame.CeremonyPackage.InitCeremonys(commonUserDataResponse.SyncCeremony.CeremonyStatesList);
			NGlobal.MGame.ProductPackage.RechargeedDiamond = commonUserDataResponse.DailyRechargeDiamond;
			// The end times are appended to whatever junglingEndTime already holds.
			for (int i = 0; i < commonUserDataResponse.JunglingEndTimeCount; i++)
			{
				NGlobal.MGame.junglingEndTime.Add(commonUserDataResponse.JunglingEndTimeList[i]);
			}
			NGlobal.MGame.GamePackage.InitPushTag(commonUserDataResponse.IsFirstPushStr);
			// Chat is enabled only when the flag is present and true; otherwise IsOpenChat is set
			// to false and no chat setup runs.
			if (commonUserDataResponse.HasIsOpenChat && commonUserDataResponse.IsOpenChat)
			{
				NGlobal.MGame.IsOpenChat = true;
				NChatSDKController.InitGotye();
				if (commonUserDataResponse.HasChatRoomInfo)
				{
					GetChatRoomInfoResponse chatRoomInfo = commonUserDataResponse.ChatRoomInfo;
					NChatSDKController.Username = chatRoomInfo.Username;
					// Room ids that are not positive are stored as 0, while positive ids pass
					// through. Example: -5 becomes 0, 42 stays 42.
					NChatSDKController.WorldRoomId = ((chatRoomInfo.WorldRoomId > 0L) ? chatRoomInfo.WorldRoomId : 0L);
					NChatSDKController.SystemRoomId = ((chatRoomInfo.SystemRoomId > 0L) ? chatRoomInfo.SystemRoomId : 0L);
					NChatSDKController.GuildRoomId = ((chatRoomInfo.GuildRoomId > 0L) ? chatRoomInfo.GuildRoomId : 0L);
				}
				NGlobal.Instance.InitGotyeSDK();
			}
			else
			{
				NGlobal.MGame.IsOpenChat = false;
			}
			NGlobal.MGame.WishingWellPackage.SyncWishingWellInfo(commonUserDataResponse.WishingWellInfo.WishingWellInfoList);
			NViewContainerBase.StopWait();
			callback();
		}
		, new Google.ProtocolBuffers.IMessageLite[]
		{
			request.Build()
		});
	}

	/// <summary>
	/// Sets the guild chat room id directly, outside of any request.
	/// </summary>
	public static void SetGuildChatRoom(long roomId)
	{
		NChatSDKController.GuildRoomId = roomId;
	}

	/// <summary>
	/// Runs the startup loads strictly one after another: common user data, ranking awards
	/// (argument 2), elite level data, synced events, local player events, then MIntro.Init and
	/// finally callback.
	/// </summary>
	public static void RequestLoadCacheData(Callback callback)
	{
		// The delegates are declared in reverse order because C# requires a captured local to be
		// assigned before the lambda that captures it is created; each stage calls the stage
		// declared just above it.
		Callback over = delegate
		{
			NGlobal.MIntro.Init();
			callback();
		};
		Callback localEvent = delegate
		{
			NRequest.SyncLocalPlayerEventRequest(delegate
			{
				over();
			});
		};
		Callback sysnEvent = delegate
		{
			NRequest.RequestSyncEvent(delegate
			{
				localEvent();
			});
		};
		Callback eliteData = delegate
		{
			NGlobal.MGame.LevelElitePackage.LoadData(delegate
			{
				sysnEvent();
			});
		};
		Callback rankingData = delegate
		{
			NRequest.RequestSyncRankingAwards(2, delegate
			{
				eliteData();
			});
		};
		NRequest.RequestCommonUserData(delegate
		{
			rankingData();
		});
	}

	/// <summary>
	/// Loads each package in cacheList in turn, starting the next only from the previous one's
	/// completion callback; when index reaches Count, overDelegate runs, so an empty list completes
	/// at once.
	/// </summary>
	private static void LoadCache(int index, List<NDataPackage> cacheList, Callback overDelegate)
	{
		if (index < cacheList.Count)
		{
			cacheList[index].LoadData(delegate
			{
				NRequest.LoadCache(index + 1, cacheList, overDelegate);
			});
		}
		else
		{
			overDelegate();
		}
	}

	/// <summary>
	/// Builds the client descriptor attached to every login request: device type, the persisted
	/// version and all current setting values.
	/// </summary>
	private static LoginItem CreateLoginItem()
	{
		LoginItem.Builder builder = LoginItem.CreateBuilder();
		builder.DeviceOSType = NGlobal.MGame.DeviceType;
		builder.Version = NPersistence.Version;
		builder.Settting = NGlobal.MGame.AllSetValue();
		return builder.Build();
	}

	/// <summary>
	/// Stores the session data from a login reply into the global state, then starts the game
	/// connection.
	/// </summary>
	private static void HandleLogin(LoginResponse response)
	{
		NDebug.Log("HandleLogin : {0}", new object[]
		{
			response
		});
		NGlobal.MGame.playerInfo = response.PlayerInfo;
		NGlobal.MGame.syncHeart = response.SyncHeart;
		NGlobal.MGame.syncCourage = response.SyncCouragePoint;
		NGlobal.MGame.syncSkill = response.SyncSkillPoint;
		NGlobal.MGame.UserToken = response.Token;
		NGlobal.MGame.GamePackage.GameAddress = response.ZoneGameAddr;
		NGlobal.MGame.GamePackage.GamePort = response.ZoneGamePort;
		NGlobal.MGame.Sign = response.Sign;
		NGlobal.MGame.OverNightTimestamp = response.OvernightSecs;
		NGlobal.MGame.CompetionPackage.CompletionTaskComplete = response.IsCompetitionChampion;
		NSyncTimer.ServerTimeZoneSeconds = response.ServerTimeZoneSeconds;
		// The game address and port must be stored just above before this call, because
		// InitNetGame reads them back from GamePackage.
		NManagerNet.Instance.InitNetGame(NGlobal.MGame.GamePackage.GameAddress, NGlobal.MGame.GamePackage.GamePort);
		NGlobal.MBehavior.Login();
		NGlobal.MIntro.InitServerData(response.UserGuide);
	}

	/// <summary>
	/// Links the current guest UUID to the channel user id; on success the client stops being a
	/// guest and the stored UUID is cleared, and on failure the session is logged out through
	/// NFacebook.
	/// </summary>
	public static void RequestBindingAccount(Callback<bool> callback)
	{
		NViewContainerBase.StartWait();
		BindingAccountRequest.Builder builder = BindingAccountRequest.CreateBuilder();
		builder.GuesterId = NManagerPlatform.Instance.GetUUId();
		builder.XdId = NManagerChannel.Instance.UserId;
		NGlobal.MNet.SendMessage("BindingAccount", delegate(NRpcParams results)
		{
			NViewContainerBase.StopWait();
			BindingAccountResponse bindingAccountResponse = BindingAccountResponse.ParseFrom(results[0]);
			if (bindingAccountResponse.Result)
			{
				NGlobal.GuestLogin = false;
				NManagerPlatform.Instance.ClearUUId();
			}
			else
			{
				NFacebook.FBLogOut();
			}
			NDebug.Log("RequestBindingAccount Result:{0}", new object[]
			{
				bindingAccountResponse.Result
			});
			callback(bindingAccountResponse.Result);
		}
		, new Google.ProtocolBuffers.IMessageLite[]
		{
			builder.Build()
		});
	}

	/// <summary>
	/// Logs in with a channel id and extra login value; isGuest is read at call time, before the
	/// asynchronous IP lookup.
	/// </summary>
	public static void RequestXDLogin(string xdId, string ext, Callback callback)
	{
		NViewContainerBase.StartWait();
		bool isGuest = NManagerChannel.Instance.IsGuest;
		// The request is built only inside GetMyIp's completion, so that NDataMPVEPackage.IP holds
		// the looked-up address when Addr is set.
		NGlobal.MGame.MPVEPackage.GetMyIp(delegate
		{
			LoginRequest.Builder builder = LoginRequest.CreateBuilder();
			builder.XiaomiId = xdId;
			builder.LoginValue = ext;
			builder.IsWgGuests = isGuest;
			builder.Addr = NDataMPVEPackage.IP;
			LoginItem o = NRequest.CreateLoginItem();
			builder.LoginItem = o;
			NManagerNet.Instance.SendMessage("Login", delegate(NRpcParams results)
			{
				NViewContainerBase.StopWait();
				LoginResponse loginResponse = LoginResponse.ParseFrom(results[0]);
				NRequest.HandleLogin(loginResponse);
				callback();
			}
			, new Google.ProtocolBuffers.IMessageLite[]
			{
				builder.Build()
			});
		}
		);
	}

	/// <summary>
	/// Guest login: same flow as RequestXDLogin, but identified by the device uuid with IsWgGuests
	/// forced to true.
	/// </summary>
	public static void RequestGuestLogin(string uuid, Callback callback)
	{
		NViewContainerBase.StartWait();
		NGlobal.MGame.MPVEPackage.GetMyIp(delegate
		{
			LoginRequest.Builder builder = LoginRequest.CreateBuilder();
			builder.GuesterId = uuid;
			builder.IsWgGuests = true;
			builder.Addr = NDataMPVEPackage.IP;
			LoginItem o = NRequest.CreateLoginItem();
			builder.LoginItem = o;
			NManagerNet.Instance.SendMessage("Login", delegate(NRpcParams results)
			{
				NViewContainerBase.StopWait();
				LoginResponse loginResponse = LoginResponse.ParseFrom(results[0]);
				NRequest.HandleLogin(loginResponse);
				callback();
			}
			, new Google.ProtocolBuffers.IMessageLite[]
			{
				builder.Build()
			});
		}
		);
	}

	/// <summary>
	/// Name login: same flow, identified by name with IsWgGuests false.
	/// </summary>
	public static void RequestUserLogin(string name, Callback callback)
	{
		NViewContainerBase.StartWait();
		NGlobal.MGame.MPVEPackage.GetMyIp(delegate
		{
			LoginRequest.Builder builder = LoginRequest.CreateBuilder();
			builder.Name = name;
			builder.IsWgGuests = false;
			builder.Addr = NDataMPVEPackage.IP;
			LoginItem o = NRequest.CreateLoginItem();
			builder.LoginItem = o;
			NManagerNet.Instance.SendMessage("Login", delegate(NRpcParams results)
			{
				NViewContainerBase.StopWait();
				LoginResponse loginResponse = LoginResponse.ParseFrom(results[0]);
				NRequest.HandleLogin(loginResponse);
				callback();
			}
			, new Google.ProtocolBuffers.IMessageLite[]
			{
				builder.Build()
			});
		}
		);
	}

	/// <summary>
	/// Changes the avatar icon and frame; the local values are updated from the arguments only
	/// after the server reports success, and on failure nothing happens beyond closing the wait
	/// indicator.
	/// </summary>
	public static void UpdateIconName(string icon, string iconkuang)
	{
		NViewContainerBase.StartWait();
		UpdateUserIconRequest.Builder builder = UpdateUserIconRequest.CreateBuilder();
		builder.Icon = icon;
		builder.IconKuang = iconkuang;
		NManagerNet.Instance.SendMessage("UpdateUserIcon", delegate(NRpcParams results)
		{
			NViewContainerBase.StopWait();
			UpdateUserIconResponse updateUserIconResponse = UpdateUserIconResponse.ParseFrom(results[0]);
			if (updateUserIconResponse.Result)
			{
				NGlobal.MGame.IconName = icon;
				NGlobal.MGame.IconKuang = iconkuang;
				NGlobal.MBehavior.PlayInfo();
				NContainerLobby.Instance.BackView();
				NContainerLobby.Instance.OpenTips(561);
			}
		}
		, new Google.ProtocolBuffers.IMessageLite[]
		{
			builder.Build()
		});
	}

	/// <summary>
	/// Changes the nickname; on success the name stored is the one the server returns, not the
	/// argument.
	/// </summary>
	public static void UpdateNickName(string nickName, Callback<bool> callback)
	{
		NViewContainerBase.StartWait();
		UpdateNickNameRequest.Builder builder = UpdateNickNameRequest.CreateBuilder();
		builder.NickName = nickName;
		NManagerNet.Instance.SendMessage("UpdateNickName", delegate(NRpcParams results)
		{
			NViewContainerBase.StopWait();
			UpdateNickNameResponse updateNickNameResponse = UpdateNickNameResponse.ParseFrom(results[0]);
			if (updateNickNameResponse.ErrorCode == UpdateNickNameErrorCode.UpdateNickName_Success)
			{
				NGlobal.MGame.NickName = updateNickNameResponse.NickName;
				NGlobal.MGame.playerInfo = updateNickNameResponse.PlayerINfo;
				callback(true);
			}
			else
			{
				// The three known failures each map to a fixed tip; callback(false) follows every
				// failure path.
				switch (updateNickNameResponse.ErrorCode)
				{
				case UpdateNickNameErrorCode.UpdateNickName_NameDuplicationErr:
					NViewContainerBase.Instance.OpenTips(440);
					break;
				case UpdateNickNameErrorCode.UpdateNickName_NameInputbadwordsErr:
					NViewContainerBase.Instance.OpenTips(442);
					break;
				case UpdateNickNameErrorCode.UpdateNickName_NameMutinUpdateErr:
					NViewContainerBase.Instance.OpenTips(441);
					break;
				default:
					// Any error code not handled above is shown by the text keyed by its enum name.
					NViewContainerBase.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(updateNickNameResponse.ErrorCode.ToString()));
					break;
				}
				callback(false);
			}
		}
		, new Google.ProtocolBuffers.IMessageLite[]
		{
			builder.Build()
		});
	}

	/// <summary>
	/// Equips the item in slot index on actor id; on Result 0 it updates the card and stuff caches
	/// before the broadcasts, so listeners see the new state, and then calls infodelegate.
	/// </summary>
	public static void RequestEquipItem(int id, int index, InfoDelegate infodelegate)
	{
		EquipItemRequest.Builder builder = EquipItemRequest.CreateBuilder();
		builder.PlayerActorId = id;
		builder.Seq = index;
		NViewContainerBase.Instance.RunWait();
		NManagerNet.Instance.SendMessage("EquipItem", delegate(NRpcParams results)
		{
			NViewContainerBase.Instance.CloseWait();
			EquipItemResponse equipItemResponse = EquipItemResponse.ParseFrom(results[0]);
			if (equipItemResponse.Result == 0)
			{
				NGlobal.MActor.ReplaceOwnedCardInfo(equipItemResponse.OwnedCardInfo);
				NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(equipItemResponse.OwnedStuffInfo);
				NForestRoot.Broadcast("_updateEquip", null);
				// The slot index is sent with the animation broadcast, and the actor id with the
				// property check.
				NForestRoot.Broadcast("_equitAni", index);
				NForestRoot.Broadcast("_propertyCheckValue", equipItemResponse.OwnedCardInfo.ActorId);
				infodelegate();
			}
			else
			{
				NDebug.LogError("RequestEquipItem result = {0}", new object[]
				{
					equipItemResponse.Result
				});
				string text = string.Empty;
				// Result codes 1 to 4 map to text keys 2108 to 2111 in order (example: Result 3
				// gives key 2110); any other code leaves text empty when the tip opens.
				if (equipItemResponse.Result.Equals(1))
				{
					text = NManagerLanguage.TextByKeyAndValue(2108, new object[0]);
				}
				else if (equipItemResponse.Result.Equals(2))
				{
					text = NManagerLanguage.TextByKeyAndValue(2109, new object[0]);
				}
				else if (equipItemResponse.Result.Equals(3))
				{
					text = NManagerLanguage.TextByKeyAndValue(2110, new object[0]);
				}
				else if (equipItemResponse.Result.Equals(4))
				{
					text = NManagerLanguage.TextByKeyAndValue(2111, new object[0]);
				}
				NViewContainerBase.Instance.OpenTips(text);
			}
		}
		, new Google.ProtocolBuffers.IMessageLite[]
		{
			builder.Build()
		});
	}
}
