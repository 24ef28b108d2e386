/*
 * Updates asset bundles from a server in two steps. CheckDown downloads the server index and the
 * locally persisted index, drops old local entries, builds the list of bundles to fetch and
 * reports their count and total bytes. StartDown then downloads that list with up to three
 * transfers at once, updating and periodically saving the local index as bundles arrive.
 * m_downListInfos is shared between the two steps, and m_localBundleInfos is shared between
 * checking, downloading and CacheBundleInfo. The intended order is Init → Start (CheckDown) →
 * Downloading (StartDown) → Over → Init, and the State property logs any step that breaks this
 * order.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class NManagerDownload2 : MonoBehaviour
{
	// Class Data
	private readonly static string m_fileExtension = ".assetbundle";
	private readonly static string m_indexFilePath = "NBundleInfos.bytes";

	// 状态机
	private enum EState
	{
		// 初始状态。
		Init,

		// 开始。
		Start,

		// 下载中。
		Downloading,

		// 结束。
		Over,
	}

	// Class Fields
	// 状态
	private EState m_state = EState.Init;
	/// <summary>
	/// The setter allows a step to the next enum value, or a reset to Init from any state. Any
	/// other change is logged but still applied, so calling StartDown while still in Init logs an
	/// error, because Downloading - 1 is Start, not Init.
	/// </summary>
	private EState State
	{
		get { return m_state; }
		set
		{
			if(value !=EState.Init && m_state != value - 1)
			{
				NDebug.LogError("SetState : {0} Error, CurState : {1}", value, m_state);
			}
			m_state = value;
		}
	}

	// 检查 状态回调
	private Callback<int, long> m_checkCallback;

	// 进度回调
	private Callback<float> m_progressCallback;

	// 下载结束回调
	private Callback<bool> m_downOverCallback;

	// 待下载列表
	private List<NBundleInfo> m_downListInfos;

	// 错误列表
	private List<NBundleInfo> m_errorListInfos;

	private NBundleInfoList m_localBundleInfos;
	private string LocalBundlePath
	{
		// The index file name starts with the game version, so each version keeps its own index in
		// persistent storage. This getter logs the path on every read.
		get
		{
			// 2.1_NBundleInfos.bytes
			var local = string.Format("{0}_{1}", NGameConfig.Version, m_indexFilePath);
			var persistpath = System.IO.Path.Combine(Application.persistentDataPath, local);

			NDebug.Log("localUrl : {0}", persistpath);

			return persistpath;
		}
	}

	// 创建
	public static void Initialize()
	{
		var go = new GameObject("Download2");
		go.AddComponent<NManagerDownload2>();
		DontDestroyOnLoad(go);
	}

	// Functions
	void Awake()
	{
		NGlobal.MDownload2 = this;
	}

	#region CallBacks

	/// <summary>
	/// A count of 0 (nothing to download) returns the state to Init. An error (-1) or a positive
	/// count leaves it at Start, where StartDown expects it.
	/// </summary>
	private void CallbackCheck(int value, long leng)
	{
		if( value == 0 )
		{
			State = EState.Init;
		}

		if( m_checkCallback != null )
		{
			m_checkCallback(value, leng);
		}
	}

	/// <summary>
	/// Callbacks are cleared before the state changes. The state passes through Over before Init so
	/// the setter sees a valid sequence from Downloading.
	/// </summary>
	private void CallbackComplete(bool success)
	{
		if( m_downOverCallback != null)
		{
			m_downOverCallback(success);
		}
		m_downOverCallback = null;
		m_progressCallback = null;

		State = EState.Over;
		State = EState.Init;
	}

	#endregion CallBacks

	/// <summary>
	/// Publishes the index loaded or updated here to NGlobal. It depends on a prior CheckDown,
	/// because m_localBundleInfos is only assigned in _DownUpdateList.
	/// </summary>
	public void CacheBundleInfo()
	{
		NGlobal.BundleInfoList = m_localBundleInfos;
		NGlobal.BundleInfoList.CacheMap();
	}

	/// <summary>
	/// 校验bundle,拿到可更新的bundle数量,并拿到低保包数量
	/// </summary>
	/// <param name="checkCallback"> 回调函数. </param>
	public void CheckDown(Callback<int, long> checkCallback)
	{
		State = EState.Start;

		m_checkCallback = checkCallback;
		// different from local -> down
		StartCoroutine(_DownUpdateList());
	}

	/// <summary>
	/// 开始下载可更新的bundle
	/// </summary>
	/// <param name="progressCallback"> 进度回调. </param>
	/// <param name="downOverCallback"> 下载结束回调. </param>
	public void StartDown(Callback<float> progressCallback, Callback<bool> downOverCallback)
	{
		State = EState.Downloading;

		m_progressCallback = progressCallback;
		m_downOverCallback = downOverCallback;
		m_errorListInfos = new List<NBundleInfo>();
		// A null list means CheckDown never produced one, so the download ends as a failure. An
		// empty list finishes as a success without starting a coroutine, which also keeps
		// totalCount above zero in DownComplete.
		if(m_downListInfos == null)
		{
			CallbackComplete(false);
			return;
		}

		if(m_downListInfos.Count == 0)
		{
			CallbackComplete(true);
			return;
		}

		StartCoroutine(_DownAllResources());
	}

	#region Down Actions

	/// <summary>
	/// The platform folder is fixed. With server path "S", channel "C" and file "X", the URL is
	/// "S/C/Android/X".
	/// </summary>
	private string AssetBundleUrl(string filePath)
	{
		var assetBundlePath = NGameConfig.BundleServerPath;
		assetBundlePath = string.Format("{0}/{1}/Android/{2}", assetBundlePath, NManagerChannel.ChannelId(), filePath);

		return assetBundlePath;
	}

	// 校验可更新资源
	private IEnumerator _DownUpdateList()
	{
		/**
		 * 更新列表校验步聚:
		 * 1.先获取本地本机持久缓存的BundleInfo Data
		 * 2.读取服务器上最新的BundleInfo Data
		 * 3.用服务器的数据vs本地缓存的数据.并从服务器上BundleInfo单独下载更新列表
		 * 4.拿到列表后,返回需要更新的个数,并弹出更新界面->确认下载
		 * 5.将最新的数据,保存到持久存储里。然后再一个一个下载直到下载完成
		 */
		bool error = false;
		NBundleInfoList serverBundleInfos = new NBundleInfoList();
		var url = AssetBundleUrl(m_indexFilePath);
		using(var www = new WWW(url))
		{
			yield return www;

			// File is downed
			if( www != null && www.isDone && string.IsNullOrEmpty(www.error) )
			{
				try
				{
					serverBundleInfos.Load(www.text);
				}
				catch(Exception e)
				{
                   NDebug.LogError("DownloadError : {0}, {1}", url, e.Message);
                   error = true;
				}
			}
			// Error
			else
			{
                error = true;
                NDebug.Log("DownServerError : {0}", www.error);
            }
		}

		// m_localBundleInfos is assigned before loading so it is the same object that gets loaded
		// here, pruned and later updated by downloads. If the local file is missing, it stays an
		// empty list rather than counting as an error.
		var localBundleInfos = new NBundleInfoList();
		m_localBundleInfos = localBundleInfos;
		// A failed server read skips the local read entirely and leads to CallbackCheck(-1, -1).
		if(!error)
		{
			var localUrl = LocalBundlePath;
			//--Android的路径需要特别处理一下
			localUrl = NUtils.PathForWWW(localUrl);
			NDebug.Log("localUrl : {0}", localUrl);

			using(var www = new WWW(localUrl))
			{
				yield return www;
                if(www.isDone && string.IsNullOrEmpty(www.error))
				{
                    try
                    {
                        localBundleInfos.Load(www.text);
                    }
                    catch(Exception e)
                    {
                        NDebug.LogError("LocalData Error : {0}, stacktrace : {1}", e.Message, e.StackTrace);
                        error = true;
                    }
				}
				else
				{
                    NDebug.Log("Persisten NBundleInfos.bytes not find!");
                }
			}
		}

		NDebug.Log("down update list (url:{0}), is error : {1}", url, error);
		if(!error)
		{
			// Old entries are removed and the pruned index is saved before comparing, so they do
			// not affect the download list.
			List<NBundleInfo> clearCacheList = localBundleInfos.GetOldList();
			if(clearCacheList.Count != 0)
			{
                for(int i=0; i<clearCacheList.Count; ++i)
                {
					localBundleInfos.DeleteElement(clearCacheList[i]);
                }
				localBundleInfos.Save(LocalBundlePath);
			}

			m_downListInfos = CompareDownList(serverBundleInfos, localBundleInfos);

			// 计算下载字节数目
			long byteslength = 0;
			// For two pending bundles of 100 and 250 bytes, the check callback receives (2, 350).
			for(int i=0; i<m_downListInfos.Count; ++i)
			{
				byteslength += m_downListInfos[i].FileBytes;
			}

			CallbackCheck(m_downListInfos.Count, byteslength);
		}
		else
		{
			CallbackCheck(-1, -1);
		}
	}

	/// <summary>
	/// Deletes one listed bundle file per frame. Paths that resolve outside persistent storage are
	/// skipped.
	/// </summary>
	IEnumerator ClearCacheList(List<NBundleInfo> clearCacheList)
	{
		NDebug.Log("Clear Cache List ...");
		for(int i=0; i<clearCacheList.Count; ++i)
		{
			// 持久化资源
			var path = string.Format("{0}{1}", clearCacheList[i].FileName, m_fileExtension); 
			path = System.IO.Path.Combine(Application.persistentDataPath, path);
			if(IsInsidePersistentPath(path) && System.IO.File.Exists(path))
			{
				NDebug.Log("delete persistent data : {0}", path);
				System.IO.File.Delete(path);
			}

			yield return null;
		}
	}

	// 比较服务器与本地，算出可更新列表
	List<NBundleInfo> CompareDownList(NBundleInfoList serverList, NBundleInfoList localList)
	{
		// 下载数量
		List<NBundleInfo> downInfos = new List<NBundleInfo>();

		// The result keeps the order of the server list. Whether an entry is added is decided only
		// by localList.NeedDownload.
		var infoList = serverList.ElementList;
		for(int i=0; i<infoList.Count; ++i)
		{
			NBundleInfo bundleInfo = infoList[i];
			// 比较缓存表格中是否有，如果没有则代表可更新
			if(localList.NeedDownload(bundleInfo))
			{
				downInfos.Add(bundleInfo);
			}
		}

		return downInfos;
	}

	/// <summary>
	/// Progress is downCount / totalCount, so 3 of 8 gives 0.375. The index is saved after every
	/// fifth finished bundle and after the last one. Once any failure is recorded, each call
	/// reports completion as false.
	/// </summary>
	void DownComplete(int downCount, int totalCount)
	{
		if( m_progressCallback != null)
		{
			m_progressCallback(downCount * 1.0f / totalCount);
		}

		if( downCount % 5 == 0 || downCount == totalCount)
		{
			m_localBundleInfos.Save(LocalBundlePath);
		}

		if( m_errorListInfos.Count > 0 )
		{
			CallbackComplete(false);
		}
		else if(downCount == totalCount)
		{
			CallbackComplete(true);
		}
	}

	// 下载所有需要更新的资源
	IEnumerator _DownAllResources()
	{
		int downCount = 0;
		int totalCount = m_downListInfos.Count;

		// Bundles are downloaded in list order, with runCount limiting concurrent coroutines to
		// three. The lambda changes the captured locals runCount, downCount and error, which this
		// loop reads on its next pass.
		Queue<NBundleInfo> m_runQueue = new Queue<NBundleInfo>();
		for(int i=0; i<m_downListInfos.Count; ++i)
		{
			m_runQueue.Enqueue(m_downListInfos[i]);
		}

		int runCount = 0;
		bool error = false;
		while(true)
		{
			// After a failure, StopAllCoroutines also stops the downloads still running on this
			// component.
			if(error)
			{
				StopAllCoroutines();
				break;
			}

			// 没有可用下载任务，则结束循环
			if( m_runQueue.Count == 0 && runCount == 0)
			{
				break;
			}

			if(m_runQueue.Count != 0 && runCount < 3)
			{
				runCount ++;
				var job = m_runQueue.Dequeue();
				StartCoroutine(_DownloadResource(job,
				                                 (success, bundleInfo) =>
				                                 {
						runCount --;
						downCount ++;
						if(!success)
						{
							m_errorListInfos.Add(bundleInfo);
							error = true;
						}
						else
						{
							m_localBundleInfos.UpdateBundle(bundleInfo);
						}

						DownComplete(downCount, totalCount);
				}));
			}
			else
			{
				// When all three slots are busy, or the queue is empty while jobs still run, the
				// loop waits a frame before checking again.
				yield return new WaitForEndOfFrame();
			}
		}

		yield return null;
	}

	/// <summary>下载单个资源.</summary>
	/// <param name="bundleInfo">NBundleInfo 信息.</param>
	/// <param name="completeCallback">下载结束回调.</param>
	IEnumerator _DownloadResource(NBundleInfo bundleInfo, Callback<bool, NBundleInfo> completeCallback)
	{
		var url = AssetBundleUrl(bundleInfo.FileName + m_fileExtension);

		bool success = false;
		// Makes up to three attempts. A write exception, such as a path outside persistent
		// storage, counts as a failed attempt just like a network error. completeCallback runs
		// exactly once, with true on the first success or false after the third failure.
		for(int i=0; i<3; ++i)
		{
			using(var www = new WWW(url))
			{
				yield return www;

				// File is downed
				if( www != null && www.isDone && string.IsNullOrEmpty(www.error))
				{
					try
					{
						WriteFileToLocal(bundleInfo, www.bytes);
						success = true;
						completeCallback(true, bundleInfo);
						break;
					}
					catch(Exception e)
					{
						success = false;
		                NDebug.LogError("Download Exception : {0}", e.Message);
		            }
				}
				// Error
				else
				{
					success = false;
					NDebug.LogError("downResource : {0}, error : {1}", url, www.error);
				}
			}
		}

		if(!success)
		{
			completeCallback(false, bundleInfo);
		}
		yield break;
	}

	/// <summary>将byte写入磁盘.</summary>
	/// <param name="bundleInfo">NBundleInfo 信息.</param>
	/// <param name="bytes">字节.</param>
	void WriteFileToLocal(NBundleInfo bundleInfo, byte[] bytes)
	{
		// The bundle name may contain folders, so any missing directory is created. The
		// IOException thrown for an escaping path is caught by _DownloadResource.
		var fileName = bundleInfo.FileName + m_fileExtension;
		var path = System.IO.Path.Combine(Application.persistentDataPath, fileName);
		if(!IsInsidePersistentPath(path))
		{
			throw new IOException(string.Format("Bundle path is outside of persistent data path : {0}", fileName));
		}
		var dirPath = System.IO.Path.GetDirectoryName(path);
        NDebug.Log("path : {0}, dirPath : {1}", path, dirPath);
		if(!System.IO.Directory.Exists(dirPath))
		{
			System.IO.Directory.CreateDirectory(dirPath);
		}

		System.IO.File.WriteAllBytes(path, bytes);
	}

	/// <summary>
	/// GetFullPath resolves ".." segments. The trailing separator stops a sibling folder such as
	/// "/data/app2" from matching the root "/data/app".
	/// </summary>
	private static bool IsInsidePersistentPath(string path)
	{
		var root = System.IO.Path.GetFullPath(Application.persistentDataPath);
		if(!root.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
		{
			root += System.IO.Path.DirectorySeparatorChar;
		}
		var full = System.IO.Path.GetFullPath(path);
		return full.StartsWith(root, StringComparison.Ordinal);
	}

	#endregion Down Actions
}
