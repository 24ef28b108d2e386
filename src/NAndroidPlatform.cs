/*
 * Android backend of NPlatform. Web view, back key and device id calls go by method name to the
 * Android activity through NUtils. MD5 calls go to a static Java helper class, and the channel id
 * comes from the game.Game singleton. NManagerPlatform creates this backend outside the editor and
 * uppercases its MD5 results.
 */
using UnityEngine;

public class NAndroidPlatform : NPlatform {
    public NAndroidPlatform() {
        
    }

    public void Init(){
    }

    public void OpenWebView(string url, int x, int y, int width, int height, int screenWidth, int screenHeight)
    {
		NUtils.CallAndroidActivityFunc ("openWebView", url, x, y, width, height, screenWidth, screenHeight);
    }

    public void CloseWebView()
    {
		NUtils.CallAndroidActivityFunc ("closeWebView");
    }

    public void KeyBack()
    {
		NUtils.CallAndroidActivityFunc ("showExitDialog");
    }

    public string ChannelId()
    {
        return game.Game.getInstance().getChannelId();
    }

    public bool GetPushStatus()
    {
        // Always false here; NManagerPlatform.GetPushStatus returns its own value and never calls
        // this.
        return false;
    }

    public string GetUUId()
    {
        return NUtils.CallAndroidActivityFunc<string>("getUUId");
    }

    public void ClearUUId()
    {
        NUtils.CallAndroidActivityFunc("clearUUId");
    }

    public string MD5 (byte[] inputBytes)
    {
        // The byte array is passed whole to the Java method, and the generic call reads its return
        // value as a string.
        string md5 = NUtils.CallAndroidStaticFunc<string>("com.norbelio.util.NPlatform", "md5ByBytes", inputBytes);
        return md5;
    }

    public string MD5 (string inputString)
    {
        string md5 = NUtils.CallAndroidStaticFunc<string>("com.norbelio.util.NPlatform", "md5ByString", inputString);
        return md5;
    }
}
