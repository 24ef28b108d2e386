/*
 * Shows a download progress panel. OpenPanel takes the total byte count from the intent, starts
 * the NGlobal.MDownload2 download, and updates the slider and size label on each progress report.
 * On success it fills the bar and enters the game scene; on failure it shows a one-button message
 * that returns to the login scene.
 */
using System;

public class NUIDownload : NViewBase
{
    public UILabel progressValue;
    public UISlider progressSlider;
    /// <summary>
    /// Total download size in bytes, read from the downloadLength intent value; ShowKb scales it by
    /// progress.
    /// </summary>
    private long bytesleng = 0;

    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);
        bytesleng = data.Value<long>("downloadLength");
        progressSlider.value = 0f;
        ShowKb(0);
        NGlobal.MDownload2.StartDown((float progress) =>
            {
                progressSlider.value = progress;
                ShowKb(progress);
            }, 
            (bool success) =>
            {
                if (success)
                {
                    ShowKb(1);
                    progressSlider.value = 1f;
                    NGlobal.MScene.LoginToGameScene();
                }
                else
                {
                    //下载失败   
                    NViewContainerBase.Instance.CreateInfo(462,
                        EMessageType.EMT_ONEBTN, () =>
                        {
                            NGlobal.MScene.OpenLoginScene();
                        }, null);
                }
            }
        );
    }

    private void ShowKb(double progress)
    {
        // Sizes are rounded up to whole KB and switch to MB with two decimals once the total
        // passes 1024 KB. For example, 3,145,728 bytes at progress 0.5 gives 1536 KB of 3072 KB,
        // shown as (1.50 MB / 3.00 MB), and 500,000 bytes at 0.5 gives (245 KB / 489 KB).
        double currentDownLoadSize = bytesleng * progress;
        long currentSize = (long)Math.Ceiling(bytesleng / 1024f);
        long holdSize = (long)Math.Ceiling(currentDownLoadSize / 1024);
        if (currentSize <= 1024)
        {
            progressValue.text = string.Format("({0} KB / {1} KB)", holdSize, currentSize);
        }
        else
        {
            float currentSizeMB = currentSize / 1024f;
            float holdSizeMB = holdSize / 1024f;
            progressValue.text = string.Format("({0} MB / {1} MB)", holdSizeMB.ToString("f2"), currentSizeMB.ToString("f2"));
        }
    }
}
