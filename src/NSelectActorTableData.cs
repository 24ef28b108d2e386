/*
 * Feeds a table view with a player's owned cards grouped into rows of m_showCount cards, and finds
 * the on-screen object for a given card. InitData reads its settings from the tree under
 * "_selectActorInit" and resets the view's height and scroll; RefrushData takes the same info
 * object directly and leaves the view alone. CellCount and CellData page the flat card list into
 * rows, and the two lookup methods walk those rows, asking the table view for the live cell at
 * each row index.
 */
using System.Collections.Generic;

public class NSelectActorTableData : NTableData
{
    public NTableView m_tableView;

    List<com.norbelio.common.proto.client.OwnedCardInfo> cardList = new List<com.norbelio.common.proto.client.OwnedCardInfo>();

    /// <summary>
    /// Cards per row. It is replaced by columnNumber on every InitData or RefrushData and must be
    /// positive, since CellCount divides by it.
    /// </summary>
    private int m_showCount = 5;

    public override void InitData(object data)
    {
        SelectActorTableInfo m_info = treeRoot.Value<SelectActorTableInfo>("_selectActorInit");
        this.cardList = m_info.cardList;
        this.m_height = m_info.heigh;
        this.m_showCount = m_info.columnNumber;
        this.m_tableView.TableHeightChange();
        this.m_tableView.ScrollResetPosition();
    }

    public void RefrushData(object data)
    {
        SelectActorTableInfo m_info = data as SelectActorTableInfo;
        this.cardList = m_info.cardList;
        this.m_height = m_info.heigh;
        this.m_showCount = m_info.columnNumber;
    }

    public override void UpdateData(object data)
    {
        this.m_tableView.UpdateDrawCell();
    }

    public override int CellCount()
    {
        // Ceiling division: 12 cards at 5 per row gives 12/5 = 2, and since 2*5 = 10 < 12 a third
        // row is added for the last two cards.
        int cellCount = cardList.Count / m_showCount;
        if((cellCount * m_showCount) < cardList.Count)
        {
            cellCount++;
        }
        return cellCount;
    }

    public override object CellData(int index)
    {
        List<com.norbelio.common.proto.client.OwnedCardInfo> cellList = new List<com.norbelio.common.proto.client.OwnedCardInfo>();

        // Row index maps to the slice starting at index*m_showCount, and the last row may be
        // short: row 2 of 12 cards at 5 per row holds cards 10 and 11.
        for (int i = index * m_showCount, k = 0; i < cardList.Count && k < m_showCount; i++, k++)
        {
            cellList.Add(cardList[i]);
        }

        return cellList;
    }

    public UnityEngine.GameObject GetGameObjectByActorId(int actorId)
    {
        UnityEngine.GameObject go = null;

        int count = CellCount();

        bool isFind = false;

        for (int i = 0; i < count && isFind == false; i ++)
        {
            List<com.norbelio.common.proto.client.OwnedCardInfo> list = CellData(i) as List<com.norbelio.common.proto.client.OwnedCardInfo>;

            for (int j = 0; j < list.Count; ++j)
            {
                com.norbelio.common.proto.client.OwnedCardInfo id = list[j];

                if(id.ActorId == actorId)
                {
                    // j is the card's position within its row and also the slot index inside the
                    // row cell. A null cell still ends the search, so the result is null.
                    NSelectActorTableCell cell = m_tableView.UseCellByIndex(i) as NSelectActorTableCell;

                    if(cell != null)
                    {
                        go = cell.GetGameObjectByIndex(j);
                    }

                    isFind = true;

                    break;
                }
            }
        }

        return go;
    }

    public UnityEngine.GameObject GetGameObjectByDefaultActorId()
    {
        UnityEngine.GameObject go = null;

        int count = CellCount();

        bool isFind = false;

        for (int i = 0; i < count && isFind == false; i++)
        {
            List<com.norbelio.common.proto.client.OwnedCardInfo> list = CellData(i) as List<com.norbelio.common.proto.client.OwnedCardInfo>;

            NSelectActorTableCell cell = m_tableView.UseCellByIndex(i) as NSelectActorTableCell;

            for (int j = 0; j < list.Count && cell != null; ++j)
            {
                com.norbelio.common.proto.client.OwnedCardInfo id = list[j];

                // Returns the first slot, in row order, that its cell reports as not selected;
                // rows whose cell is null are skipped.
                if (cell.GetIsSelectByCardInfo(id) == false)
                {
                    go = cell.GetGameObjectByIndex(j);

                    isFind = true;

                    break;
                }
            }
        }

        return go;
    }
}
