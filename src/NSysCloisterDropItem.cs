using UnityEngine;

partial class NSysCloisterDropItem : NDataElement
{

}
