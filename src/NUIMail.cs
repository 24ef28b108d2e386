/*
 * On open, pushes a mail-response event with no payload and an open-animation value of 0.1.
 */
using UnityEngine;
using com.norbelio.common.proto.client;


public class NUIMail : NViewBase
{
    public NUIMail()
    {
    }

    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);
        Push("_mailResponse", null);
        Push("_openViewAnimation", 0.1f);
    }
}
