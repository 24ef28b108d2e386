/*
 * Initialises the Gotye SDK with fixed app and package identifiers and keeps pumping its MainLoop.
 */
using UnityEngine;
using gotye;

public class NInitGotye : MonoBehaviour
{

    private GotyeAPI gotyeApi;

    private readonly string appKey = "YOUR_GOTYE_APP_KEY";
    private readonly string packageName = "com.norbelio";

    void Awake()
    {
        // No initial delay and a 0.05 s period, so MainLoop runs about 20 times per second for as
        // long as this component is enabled.
        this.InvokeRepeating("mainLoop", 0, 0.05f);
    }

    // Use this for initialization
    void Start()
    {
        gotyeApi = GotyeAPI.GetInstance();
        gotyeApi.Init(appKey, packageName);
    }

    private void mainLoop()
    {
        gotyeApi.MainLoop();
    }
}
