/*
 * Data pair naming an unlocked function and which tip text index to show.
 */
using UnityEngine;

public class SFunctionOpenObject
{
    public EFunctionType FunctionType;
    
    //该关卡解锁时，弹第几个文案
    public int TipIndex;

    public SFunctionOpenObject(EFunctionType functionType, int tipIndex)
    {
        FunctionType = functionType;
        TipIndex = tipIndex;
    }
}
