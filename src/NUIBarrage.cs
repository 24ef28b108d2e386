/*
 * 子弹条控制
 */

using UnityEngine;

public class NUIBarrage : NViewBase {
    private NBarrageItem[] listItems;
    public float heightUp = 300f;
    public float heightDown = -200f;
    public float speed = 3f;
    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);
        // Includes inactive NBarrageItem children, so hidden items can be reused.
        listItems=gameObject.GetComponentsInChildren<NBarrageItem>(true);
    
    }
    /// <summary>
    /// 通知 可以给窗体添加子弹了 index传进来的是 类型 哪一列  可以设定字体颜色
    /// </summary>
    public void AddText(int index,int key)
    {
        // The item list is collected again on every call rather than taken from OpenPanel.
        listItems=gameObject.GetComponentsInChildren<NBarrageItem>(true);
        for(int i = 0;i<listItems.Length;++i)
        {
            // Uses the first idle item; if every item is playing, this text is dropped.
            if(listItems[i].IsPlay == false)
            {
                //计算高度

               float height =  Random.Range(heightDown,heightUp);
               // Each item moves horizontally from x -800 to x 360 at a random height between
               // heightDown and heightUp.
               Vector3 toPos = new Vector3(360,height,0);
               Vector3 fromPos = new Vector3(-800,height,0);

                listItems[i].item.color = NConstValue.gameColor[index];
                // The integer Random.Range excludes its upper bound, so fontIndex is 0, 1 or 2.
                int fontIndex = Random.Range(0,3);
                listItems[i].item.fontSize = NConstValue.gameFontSize[fontIndex];
                listItems[i].SetText(key,speed,toPos,fromPos);
                break;
            }
        }
    }
}
