/*
 * Login screen for picking a server and a user name. Start loads named servers from a config file
 * into the popup list, then UpdateUI shows whichever entry matches the saved host and port.
 * Picking an entry copies its ip and port into the inputs. Enter saves them as host:port, starts
 * networking and logs in, and the login callback checks for downloads before finishing the login.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;


using UnityEngine;

public class NUIIpHost : MonoBehaviour {
    public UIInput ipInput;
    public UIInput portInput;
    public UIInput nameInput;
    public UIPopupList popList;
    /// <summary>
    /// First popup item, meaning no server is chosen; it is never stored in serverList.
    /// </summary>
    private const string tips = "点击选择服务器";
    private List<ServerInfo> serverList;

    private class ServerInfo {
        public string Name { get; set; }
        public string Ip { get; set; }
        public string Port { get; set; }
        public string GetAddress() {
            return string.Format("{0}:{1}", Ip, Port);
        }
        /// <summary>
        /// Compares against a saved ip:port string by splitting it on the colon.
        /// </summary>
        public bool IsSameAddress(string ipAndPort) {
            var arr = ipAndPort.Split(':');
            return arr[0] == Ip && arr[1] == Port;
        }
    }

    private void Start() {
        ipInput.value = "192.168.90.13";
        portInput.value = "10000";
        InitServerConfig();
        UpdateUI();
    }

    private void InitServerConfig() {
        serverList = new List<ServerInfo>();
        popList.items.Clear();
        popList.items.Add(tips);
        string readString = null;
        try {
            // Each line is name@ip@port, and extra fields are ignored. Any error, such as a
            // missing file or a line with fewer than three parts, is caught and logged, and
            // servers read before the error stay listed.
            FileStream fs = new FileStream(Application.dataPath + "/../Config/EditorLoginConfig.txt", FileMode.Open);
            StreamReader sr = new StreamReader(fs, Encoding.UTF8);
            List<string> nameList = new List<string>();
            while ((readString = sr.ReadLine()) != null) {
                string[] content = readString.Split('@');
                var serverInfo = new ServerInfo();
                serverInfo.Name = content[0];
                serverInfo.Ip = content[1];
                serverInfo.Port = content[2];
                // Names must be unique because selection looks servers up by name. A repeated name
                // is logged and skipped, so the first line with that name wins.
                if (nameList.Contains(content[0])) {
                    NDebug.LogError("EditorLoginConfig forbid to have same server name: {0}", content[0]);
                } else {
                    serverList.Add(serverInfo);
                    nameList.Add(content[0]);
                    popList.items.Add(serverInfo.Name);
                }
            }
            sr.Close();
            fs.Close();
        } catch {
            NDebug.LogError("EditorLoginConfig is error");
        }
    }

    private void UpdateUI() {
        string address = NPersistence.HostAndPort;
        ServerInfo serverInfo = null;
        string name = null;
        for (int i = 0; i < serverList.Count; i++) {
            ServerInfo info = serverList[i];
            if (info.IsSameAddress(address)) {
                name = info.Name;
                serverInfo = info;
                break;
            }
        }

        // A saved address that matches no listed server leaves the popup on the prompt and puts
        // the saved ip and port straight into the inputs.
        if (name != null) {
            popList.value = name;
            ipInput.value = serverInfo.Ip;
            portInput.value = serverInfo.Port;
        } else {
            popList.value = tips;
            var arr = address.Split(':');
            ipInput.value = arr[0];
            portInput.value = arr[1];
        }
        UILabel label = popList.GetComponentInChildren<UILabel>();
        label.text = popList.value;
    }

    /// <summary>
    /// 连接登录
    /// </summary>
    public void Enter() {
        //设置IP和端口号
        NPersistence.HostAndPort = ipInput.value + ":" + portInput.value;
        NManagerNet.Instance.Init();
        NetUserLogin();
    }

    /// <summary>
    /// 监听服务器下拉列表变化
    /// </summary>
    public void OnSelectPopupListChanged() {
        // Choosing the prompt item changes nothing, so the inputs keep their last values.
        if (popList.value != tips) {
            for (int i = 0; i < serverList.Count; i++) {
                var info = serverList[i];
                if (info.Name == popList.value) {
                    ipInput.value = info.Ip;
                    portInput.value = info.Port;
                    UILabel label = popList.GetComponentInChildren<UILabel>();
                    label.text = popList.value;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 随机生成名字
    /// </summary>
    public void RandomName() {
        // This clears every PlayerPrefs key, not just the name, before a new random name is shown.
        PlayerPrefs.DeleteAll();
        string randomName = NGlobal.MLanguage.GetRandomName();
        nameInput.label.text = randomName;
    }

    /// <summary>
    /// 发送用户登录
    /// </summary>
    public void NetUserLogin() {
        NRequest.RequestUserLogin(nameInput.label.text, () => {
            //检查更新
            NViewContainerBase.StartWait();
            NGlobal.MDownload2.CheckDown((downCount, length) => {
                NDebug.Log("downCount : {0}", downCount);
                NViewContainerBase.StopWait();
                // A positive download count opens the download view with the reported length. A
                // count of -1 shows message 461, whose button reloads the SIpHost scene. Any other
                // value finishes the login.
                if (downCount > 0) {
                    NIntent intent = new NIntent();
                    intent.Push("downloadLength", length);
                    NViewContainerBase.Instance.RunView(EViewRunMode.EPRM_OverLayer, "UIDownload", intent);
                } else if (downCount == -1) {
                    NViewContainerBase.Instance.CreateInfo(461, EMessageType.EMT_ONEBTN, () => {
                        NGlobal.MScene.OpenScene("SIpHost");
                    }, null);
                } else {
                    LoginOver();
                }
            });
        });
    }

    /// <summary>
    /// 设备账户登录成功后执行的回调
    /// </summary>
    private void LoginOver() {
        NGlobal.MScene.HandleLogin();
    }


}
