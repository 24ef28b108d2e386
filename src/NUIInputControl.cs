/// <summary>
/// Shows an on-screen joystick. StartControl fades the control in at a touch point and centres the
/// stick. UpdateControl moves the stick to the finger and stretches a line from the centre toward
/// it. StopControl fades the control out and then hides it. StateControlNoPos opens the control
/// without a touch, reusing the last start point clamped into the middle of the screen, or the
/// screen centre if no point was stored. Every method except StopControl returns at once while
/// NGlobal.MGame.AutoAttack is set or open is false.
/// </summary>
public class NUIInputControl : NViewBase
{
    public TweenAlpha alphaAni;
    public UISprite line;
    public UISprite input;

    /// <summary>
    /// Vector2.one marks that no start point has been stored yet; StateControlNoPos tests for it.
    /// </summary>
    private UnityEngine.Vector2 oldPos = UnityEngine.Vector2.one;
    private bool open = true;

    void Start()
    {
       // open is read once from PopSetValue for JPUSH_MOBA, and it gates every later StartControl,
       // StateControlNoPos and UpdateControl call.
       this.open = NGlobal.MGame.PopSetValue(com.norbelio.common.proto.client.JpushType.JPUSH_MOBA);
    }

    public void StartControl(UnityEngine.Vector2 screenPos)
    {
        if (NGlobal.MGame.AutoAttack || open == false)
        {
            return;
        }

        this.oldPos = screenPos;
        UnityEngine.Vector3 pos = NContainerGame.Instance.ScreenToNGUIPoint(new UnityEngine.Vector3(screenPos.x, screenPos.y, 0));
        
        alphaAni.transform.position = pos;

        alphaAni.gameObject.SetActive(true);
        alphaAni.duration = 0.25f;
        alphaAni.from = 0;
        alphaAni.to = 1;
        alphaAni.ResetToBeginning();
        alphaAni.PlayForward();
        // The empty handler replaces the hide-on-finish callback that StopControl may have set, so
        // the end of this fade-in does not deactivate the control.
        alphaAni.SetOnFinished(() =>
        {
        });

        input.transform.localPosition = UnityEngine.Vector3.zero;
    }

    public void StateControlNoPos()
    {
        if (NGlobal.MGame.AutoAttack || open == false)
            return;

        if (oldPos != UnityEngine.Vector2.one)
        {
            float x = oldPos.x;
            // Clamps x to 25%–75% of the screen width and y to 40%–75% of the height; on a
            // 1280-wide screen an old x of 100 becomes 320.
            x = UnityEngine.Mathf.Max(x, UnityEngine.Screen.width * 0.25f);
            x = UnityEngine.Mathf.Min(x, UnityEngine.Screen.width * 0.75f);

            float y = oldPos.y;
            y = UnityEngine.Mathf.Min(y, UnityEngine.Screen.height * 0.75f);
            y = UnityEngine.Mathf.Max(y, UnityEngine.Screen.height * 0.4f);

            oldPos = new UnityEngine.Vector2(x, y);

            StartControl(oldPos);
        }
        else
        {
                // These are integer divisions, so a 1281-pixel width gives an x of 640.
                oldPos = new UnityEngine.Vector2(UnityEngine.Screen.width / 2, UnityEngine.Screen.height / 2);
                StartControl(oldPos);
        }
    }
    public void UpdateControl(UnityEngine.Vector2 screenPos)
    {
        if (NGlobal.MGame.AutoAttack || open == false)
        {
            return;
        }

        // 操作杆的位置
        UnityEngine.Vector3 worldPos = NContainerGame.Instance.ScreenToNGUIPoint(new UnityEngine.Vector3(screenPos.x, screenPos.y, 0));
        input.transform.position = worldPos;

        // 操作杆与线条的位置和距离
        UnityEngine.Vector3 dir = input.transform.localPosition / 2;
        float distance = UnityEngine.Vector3.Distance(dir, UnityEngine.Vector3.zero);

        if (distance < 32)
        {
            line.gameObject.SetActive(false);
            line.SetDimensions(line.width, 0);
        }
        else
        {
            line.gameObject.SetActive(true);
            line.SetDimensions(line.width, (int)distance * 2 - 32);
            line.transform.localPosition = dir;
            line.transform.localRotation = UnityEngine.Quaternion.FromToRotation(UnityEngine.Vector3.up, dir);
        }
    }
    public void StopControl()
    {
        // Fades out only while visible, so a call after the control is already hidden does
        // nothing.
        if (alphaAni.gameObject.activeSelf)
        {
            alphaAni.duration = 0.25f;
            alphaAni.from = 1;
            alphaAni.to = 0;
            alphaAni.ResetToBeginning();
            alphaAni.PlayForward();
            alphaAni.SetOnFinished(() =>
            {
                alphaAni.gameObject.SetActive(false);

            });
        }
    }
}
