/*
 * Holds a card list together with a column number, which defaults to 5, and heigh, which defaults
 * to 142.
 */
using System.Collections.Generic;

public class SelectActorTableInfo
{
    public List<com.norbelio.common.proto.client.OwnedCardInfo> cardList;
    public int columnNumber = 5;
    public int heigh = 142;
}
