// Stand-in for the Unity engine: MonoBehaviour (scripts with a life cycle), coroutines and the yield instructions.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        // Life-cycle state: Awake called, Start called, OnEnable called and not yet undone by OnDisable.
        internal bool m_awoken;
        internal bool m_started;
        internal bool m_enableNotified;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return HeadlessPlayer.StartCoroutine(this, routine);
        }

        public void StopCoroutine(Coroutine routine)
        {
            HeadlessPlayer.StopCoroutines(this, routine);
        }

        public void StopAllCoroutines()
        {
            HeadlessPlayer.StopCoroutines(this, null);
        }

        public void Invoke(string methodName, float time)
        {
            HeadlessPlayer.AddInvoke(this, methodName, time, -1f);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            HeadlessPlayer.AddInvoke(this, methodName, time, repeatRate);
        }

        public void CancelInvoke()
        {
            HeadlessPlayer.CancelInvoke(this, null);
        }

        public bool IsInvoking()
        {
            return HeadlessPlayer.IsInvoking(this, null);
        }

    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_seconds;

        public WaitForSeconds(float seconds)
        {
            m_seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_owner;
        internal IEnumerator m_routine;
        internal object m_wait;
        // Frame in which the current wait began (a wait always lasts past that frame's coroutine phase).
        internal int m_waitFrame;
        internal float m_resumeTime;
        internal bool m_done;
        // Coroutines that yielded this one and resume when it ends.
        internal List<Coroutine> m_waiters;

        internal Coroutine()
        {
        }
    }
}
