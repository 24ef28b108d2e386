using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// The record of a battle's inputs: each attack direction, with whether the active hero could
/// use its skill, numbered by the sync step it belongs to. A recording can be written to a file
/// under the persistent data path, or given as text; a replay is read from the text of such a
/// record and hands back its directions in order.
/// </summary>
public class NVideo
{
    private EVideoType m_eType = EVideoType.EVT_None;
    private string m_sFileName;
    private int m_iStep;
    private int m_iPlayed;
    private List<string> m_pRecords = new List<string>();

    /// <summary>
    /// Record: data, when given, names the file SaveRecord2File writes. Play: data is the text
    /// of a record, one entry a line.
    /// </summary>
    public void SetRecordVideo(EVideoType eType, string data = null)
    {
        m_eType = eType;
        RecordClear();
        if (eType == EVideoType.EVT_Record)
        {
            m_sFileName = data;
        }
        else if (eType == EVideoType.EVT_Play && !string.IsNullOrEmpty(data))
        {
            m_pRecords.AddRange(data.Split(new char[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries));
        }
    }

    public void RecordDir(Vector2 vDir, bool bCanASkill)
    {
        if (m_eType != EVideoType.EVT_Record)
        {
            return;
        }
        m_pRecords.Add(string.Format(CultureInfo.InvariantCulture, "{0};{1};{2};{3}",
            m_iStep, vDir.x, vDir.y, bCanASkill ? 1 : 0));
    }

    /// <summary>
    /// Closes the current sync step: later directions belong to the next one.
    /// </summary>
    public void RecordData()
    {
        if (m_eType == EVideoType.EVT_Record)
        {
            m_iStep++;
        }
    }

    /// <summary>
    /// The record as text, one entry a line: what a replay is read from.
    /// </summary>
    public string RecordText()
    {
        return string.Join("\n", m_pRecords.ToArray());
    }

    /// <summary>
    /// Play: the next direction of the record; false once all are played.
    /// </summary>
    public bool NextDir(out Vector2 vDir)
    {
        vDir = Vector2.zero;
        if (m_eType != EVideoType.EVT_Play || m_iPlayed >= m_pRecords.Count)
        {
            return false;
        }
        string[] parts = m_pRecords[m_iPlayed++].Split(';');
        vDir = new Vector2(float.Parse(parts[1], CultureInfo.InvariantCulture), float.Parse(parts[2], CultureInfo.InvariantCulture));
        return true;
    }

    public void RecordClear()
    {
        m_iStep = 0;
        m_iPlayed = 0;
        m_pRecords.Clear();
    }

    public void SaveRecord2File()
    {
        if (m_eType != EVideoType.EVT_Record || string.IsNullOrEmpty(m_sFileName))
        {
            return;
        }
        File.WriteAllLines(Path.Combine(Application.persistentDataPath, m_sFileName + ".txt"), m_pRecords.ToArray());
    }
}
