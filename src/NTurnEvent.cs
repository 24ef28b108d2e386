/*
 * Relays drag start and drag end to same-named methods on eventParent through SendMessage.
 */
using UnityEngine;

public class NTurnEvent : MonoBehaviour {
    public GameObject eventParent;

    public void OnDragStart() {
        eventParent.SendMessage("OnDragStart");
    }

    public void OnDragEnd() {
        eventParent.SendMessage("OnDragEnd");
    }

}
