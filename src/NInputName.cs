using UnityEngine;
public class NInputName : MonoBehaviour
{
    public NTreeRoot m_treeRoot;
	/// <summary>
	/// An empty name shows tip 440 and a rejected name the text of "unlawfulNickName". Otherwise the
	/// wait overlay stays up until the reply, and login continues only on success.
	/// </summary>
	public void SendName()
    {
        string loginname = m_treeRoot.Value<string>("_loginName");
        if (string.IsNullOrEmpty(loginname))
        {
            NViewContainerBase.Instance.OpenTips(440);
        }
        else if (!NManagerLanguage.isLawfulNickName(loginname))
        {
            NViewContainerBase.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue("unlawfulNickName"));
        }
        else
        {
            NViewContainerBase.StartWait();
            NRequest.UpdateNickName(loginname, (success) =>
                {
                    NViewContainerBase.StopWait();
                    if (success)
                    {
                        NGlobal.MScene.HandleLogin();
                    }
                });
        }
    } 
}
