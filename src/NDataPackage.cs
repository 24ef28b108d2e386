using System;

/// <summary>
/// Base of the player-data packages. A package keeps the data its request brought back in
/// m_pData: GetData answers from it at once, or, when nothing is there yet, asks the server
/// through RequestData and calls the waiting delegate once SetData has stored the reply.
/// Static (config-side) data follows the same pattern with its own slot and delegate.
/// </summary>
public class NDataPackage
{
    public delegate void NoParaDelegate();

    /// <summary>
    /// Called once, then cleared, when the next SetData stores data.
    /// </summary>
    public NoParaDelegate m_pDataComplete;

    /// <summary>
    /// Called once, then cleared, when the next SetStaticData stores data.
    /// </summary>
    public NoParaDelegate m_pStaticDataComplete;

    protected object m_pData;
    protected object m_pStaticData;

    public NDataPackage()
    {
    }

    public virtual void SetData(object pData)
    {
        m_pData = pData;
        NoParaDelegate complete = m_pDataComplete;
        m_pDataComplete = null;
        if (complete != null)
        {
            complete();
        }
    }

    /// <summary>
    /// Returns the stored data, or null when there is none yet; in that case pComplete waits for
    /// the reply of the request started here, so callers run their follow-up themselves only on
    /// a non-null result.
    /// </summary>
    public object GetData(NoParaDelegate pComplete = null)
    {
        if (m_pData != null)
        {
            return m_pData;
        }
        m_pDataComplete += pComplete;
        RequestData();
        return null;
    }

    /// <summary>
    /// Requests the data again whether or not it is stored, and calls pCallback once it is.
    /// </summary>
    public void LoadData(Callback pCallback)
    {
        if (pCallback != null)
        {
            m_pDataComplete += delegate { pCallback(); };
        }
        RequestData();
    }

    public virtual void ClearData()
    {
        m_pData = null;
        m_pDataComplete = null;
    }

    public void SetStaticData(object pData)
    {
        m_pStaticData = pData;
        NoParaDelegate complete = m_pStaticDataComplete;
        m_pStaticDataComplete = null;
        if (complete != null)
        {
            complete();
        }
    }

    public object GetStaticData()
    {
        return m_pStaticData;
    }

    /// <summary>
    /// Starts the request whose reply reaches SetData. A package that is filled only by the
    /// server's pushes or by other replies keeps this empty.
    /// </summary>
    protected virtual void RequestData()
    {
    }
}
