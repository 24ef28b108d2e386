/*
 * Caches guild data in untyped ArrayLists that callers fill and replace through properties. Member
 * lookups cast elements to GuildMember and find them by user id with a linear scan. Role changes
 * rebuild the immutable protobuf member in place. The IsApply setter broadcasts the new value on
 * every set.
 */
using System.Collections;
using com.norbelio.common.proto.client;

public class NDataGuildPackage : NDataPackage
{
	private ArrayList m_guildInfoList = new ArrayList();
	private GuildInfo m_myGuildInfo;
	private GuildRole m_myGuildRole;
	private ArrayList m_donatedUserIdList = new ArrayList();
	private ArrayList m_searchInfoList = new ArrayList();
	private ArrayList m_guildLogList = new ArrayList();
	private ArrayList m_guildMemberList = new ArrayList();
	private ArrayList m_applyMemberList = new ArrayList();
	private ArrayList m_myMercenary = new ArrayList();
	int m_todayMercenaryCount;
	ArrayList m_allMercenary;
	bool m_isApply;
    
    public NDataGuildPackage() {}

	// 公会信息List
	public ArrayList GuildInfoList
	{
		get { return m_guildInfoList;}
		set { m_guildInfoList = value;}

	}

	//自己的公会信息
	public GuildInfo MyGuildInfo
	{
		get { return m_myGuildInfo; }
		set { m_myGuildInfo = value; }
	}

	/// <summary>
	/// Counts the cached member list, not a server total.
	/// </summary>
	public int GuildMemberCount()
	{
		return m_guildMemberList.Count;
	}

	public GuildRole MyGuildRole
	{
		get { return m_myGuildRole; }
		set { m_myGuildRole = value; }
	}

	public ArrayList DonatedUserIdList
	{
		get { return m_donatedUserIdList; }
		set { m_donatedUserIdList = value; }
	}

	public int DonatedUserCount()
	{
		return m_donatedUserIdList.Count;
	}

	public void AddDonateUserId(int userId)
	{
		// Appends without checking for duplicates.
		m_donatedUserIdList.Add(userId);
	}

//////////////////搜索公会列表
	
	public ArrayList SearchGuildInfoList
	{
		get { return m_searchInfoList; }
		set { m_searchInfoList = value; }
	}
	
	public ArrayList GuildLogList
	{
		get { return m_guildLogList; }
		set { m_guildLogList = value; }
	}
	
	public ArrayList GuildMemberList
	{
		get { return m_guildMemberList; }
		set { m_guildMemberList = value; }
	}
 
	/// <summary>
	/// Scans in list order and returns the first match, or -1 when there is none.
	/// </summary>
	private int GuildMemberIndexByUserId(int userId)
	{
		int index = -1;
		for (int i = 0; i < m_guildMemberList.Count; i++)
		{
			GuildMember temp = m_guildMemberList[i] as GuildMember;
			if (temp.UserId == userId)
			{
				index = i;
				break;
			}
		}
		return index;
	}

	public GuildMember GuildMemberByUserId(int userId)
	{
		int index = GuildMemberIndexByUserId(userId);
		if (index != -1)
		{
			return m_guildMemberList[index] as GuildMember;
		}
		return null;
	}

	public GuildMember GuildMemberSelf()
	{
		// The player's UserId is cast to int to match the member ids.
		return GuildMemberByUserId((int)NGlobal.MGame.playerInfo.UserId);
	}

	public bool RemoveGuildMember(int userId)
	{
		int index = GuildMemberIndexByUserId(userId);
		if (index != -1)
		{
			m_guildMemberList.RemoveAt(index);
			return true;
		}
		return false;
	}

	public void AddGuildMember(GuildMember guildMember)
	{
		m_guildMemberList.Add(guildMember);
	}

	public void ModifyGuildMemberGuildRole(int userId ,GuildRole guildRole)
	{
		int index = GuildMemberIndexByUserId(userId);
		if (index != -1)
		{
			// The rebuilt member replaces the old one at the same index, so the list order is
			// kept.
			GuildMember.Builder builder = GuildMemberByUserId(userId).ToBuilder();
			builder.GuildRole = guildRole;
			m_guildMemberList[index] = builder.Build();
		}
		else
		{
			NDebug.LogWarning("ModifyGuildMemeber guildRole faild! userId : {0}", userId);
		}
	}

	public ArrayList ApplyMemberList
	{
		get { return m_applyMemberList; }
		set { m_applyMemberList = value; }
	}

	public void RemoveApplyList(int userId)
	{
		// Removes only the first entry with that user id.
		for (int i = 0; i < m_applyMemberList.Count; i++)
		{
			if ((m_applyMemberList[i] as ApplyInfo).UserId == userId)
			{
				m_applyMemberList.RemoveAt(i);
				break;
			}
		}
	}

	// 自己的佣兵列表
	public ArrayList MyMercenary
	{
		get { return m_myMercenary; }
		set { m_myMercenary = value; }
	}

	public int MyMercenaryCount()
	{
		return m_myMercenary.Count;
	}

	// 今日是否已经召唤过佣兵 
	public int TodayMercenaryCount
	{
		get { return m_todayMercenaryCount; }
		set { m_todayMercenaryCount = value; }
	}

	// 可雇佣佣兵
	public ArrayList AllMercenary
	{
		get { return m_allMercenary; }
		set { m_allMercenary = value; }
	}

	public bool AllMercenaryHasCache()
	{
		// Null means the list was never set. An empty list still counts as cached.
		return m_allMercenary != null;
	}

	//申请成员的红点
	public bool IsApply
	{
		get 
		{ 
			return m_isApply;
		}
		set 
		{
			m_isApply = value;
			// Broadcasts on every assignment, even when the value does not change.
			NForestRoot.Broadcast("_applyGuildPoint", m_isApply);
		}
	}
}
