/*
 * Editor backend for NPlatform. Web view, back key and init do nothing, the channel is fixed, the
 * device id lives in PlayerPrefs, and MD5 is computed locally with .NET.
 */
using System.Text;
using System.Security.Cryptography;
using UnityEngine;

public class NEditorPlatform : NPlatform
{
    public NEditorPlatform()
    {
    }

    public void Init()
    {

    }

    public void KeyBack()
    {      
    }

    public void OpenWebView(string url, int x, int y, int width, int height, int screenWidth, int screenHeight)
    {
	}

	public void CloseWebView()
    {
	}

    public string ChannelId()
    {
        return "999999";
    }

    public bool GetPushStatus()
    {
        return false;
    }

    public string GetUUId()
    {
        // The random id from 0 to 99999 is only a default: an id already stored under "uuid" wins,
        // so the id stays the same until ClearUUId deletes the key.
        string uuid = Random.Range(0, 100000).ToString();
        uuid = PlayerPrefs.GetString("uuid", uuid);
        PlayerPrefs.SetString("uuid", uuid);
        return uuid;
    }

    public void ClearUUId()
    {
        PlayerPrefs.DeleteKey("uuid");
    }

    public string MD5 (byte[] inputBytes)
    {
        System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
        byte[] hash = md5.ComputeHash(inputBytes);
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < hash.Length; i ++) {
            // X2 writes each byte as two uppercase hex digits, so the 16-byte hash becomes 32
            // characters.
            sb.Append (hash[i].ToString("X2"));
        }
        return sb.ToString();
    }

    public string MD5 (string inputString)
    {
        // ASCII encoding turns characters outside ASCII into '?', so such strings do not hash as
        // they would under UTF-8.
        byte[] bytes = System.Text.Encoding.ASCII.GetBytes(inputString);
        return MD5(bytes);
    }
}
