using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The forest of the open views' trees (NForestTree): a broadcast reaches every open tree, as a
/// push into its NTreeRoot and as ForestData to its forest leaves.
/// </summary>
public class NForestRoot : MonoBehaviour
{
    private static readonly List<NForestTree> s_trees = new List<NForestTree>();

    internal static void Open(NForestTree tree)
    {
        if (!s_trees.Contains(tree))
        {
            s_trees.Add(tree);
        }
    }

    internal static void Close(NForestTree tree)
    {
        s_trees.Remove(tree);
    }

    public static void Broadcast(string eventKey, object data = null)
    {
        s_trees.RemoveAll(tree => tree == null);
        foreach (NForestTree tree in s_trees.ToArray())
        {
            tree.Receive(eventKey, data);
        }
        NEventDeclareHelper.Raise(eventKey, data);
    }
}
