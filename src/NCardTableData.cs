using System.Collections.Generic;

/// <summary>
/// Rows of hero cards, one hero (its actor id) a row: the card package's entries (the List of
/// CardPackageData that it pushes), or, pushed with no list, the player's own cards in their sort
/// order.
/// </summary>
public class NCardTableData : NTableData
{
    public NTableView m_tableView;

    private readonly List<int> m_actorIds = new List<int>();

    public override void InitData(object data)
    {
        m_actorIds.Clear();
        List<CardPackageData> entries = data as List<CardPackageData>;
        if (entries == null)
        {
            m_actorIds.AddRange(NGlobal.MGame.CardInfoPackage.GetOwnedCardIdsBySort());
        }
        else
        {
            foreach (CardPackageData entry in entries)
            {
                m_actorIds.Add(entry.ownedInfo != null ? entry.ownedInfo.ActorId : entry.wantedInfo.ActorId);
            }
        }
        m_tableView.TableChange();
    }

    public override int CellCount()
    {
        return m_actorIds.Count;
    }

    public override object CellData(int index)
    {
        return m_actorIds[index];
    }
}
