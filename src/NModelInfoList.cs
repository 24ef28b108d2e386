/*
 * Holds the model prefab rows, loaded and looked up through NData.
 */
using System;

public class NModelInfoList : NData<NModelInfo>
{
}
