/*
 * Table cell that adds nothing to NTableCell2's behaviour.
 */
using UnityEngine;

public class NTemplate2ListTableCell : NTableCell2
{
}
