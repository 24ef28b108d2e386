// Stand-in for the Unity engine: HeadlessPlayer, the player loop (frames, life cycle, coroutines, scenes); not part of Unity, for the start and the tests only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class HeadlessPlayer
    {
        private sealed class Invocation
        {
            public MonoBehaviour m_owner;
            public string m_method;
            public float m_time;
            public float m_repeatRate;
            public int m_frame;
        }

        // Scene name -> the component types of the scene's root object, added in this order (to the
        // copy of the prefab Scenes/<name>, when there is one, those it lacks).
        public static Dictionary<string, Type[]> Scenes = new Dictionary<string, Type[]>();

        public static bool IsQuitting { get; internal set; }

        // Set by the prefab loader: objects made meanwhile are templates outside the world.
        internal static bool BuildingTemplate;
        internal static string LoadedScene = string.Empty;

        private static readonly List<GameObject> s_objects = new List<GameObject>();
        private static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
        private static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
        private static readonly List<Invocation> s_invocations = new List<Invocation>();
        private static readonly List<Object> s_destroys = new List<Object>();
        private static readonly Dictionary<(Type, string, bool), MethodInfo> s_methods = new Dictionary<(Type, string, bool), MethodInfo>();
        private static string s_pendingScene;
        private static string s_asyncScene;
        private static AsyncOperation s_asyncSceneOperation;
        private static bool s_inFrame;

        public static void Run(int frames)
        {
            for (int i = 0; i < frames && !IsQuitting; i++)
            {
                RunFrame();
            }
        }

        // One frame: pending scene load, Start, FixedUpdate, Update, Invoke, coroutines, LateUpdate,
        // end-of-frame coroutines, destroys, then the time step.
        public static void RunFrame()
        {
            s_inFrame = true;
            LoadPendingScene();
            RunStarts();
            // FixedUpdate runs exactly once per frame in this stub, whereas Unity runs it as many
            // times as its fixed time step fits into the time since the last frame, zero times
            // included.
            CallOnLive("FixedUpdate");
            CallOnLive("Update");
            RunInvocations();
            RunCoroutines(false);
            CallOnLive("LateUpdate");
            RunCoroutines(true);
            RunDestroys();
            Time.Advance();
            s_inFrame = false;
        }

        // The frame that a wait begun now belongs to: between frames, frameCount already counts the
        // coming frame, whose coroutine phase must resume the wait.
        private static int CurrentFrame
        {
            get { return s_inFrame ? Time.frameCount : Time.frameCount - 1; }
        }

        // Destroys every object and clears time and all player state; the scene table is kept.
        public static void Reset()
        {
            foreach (GameObject go in s_objects.ToArray())
            {
                if (!go.m_destroyed && go.transform.parent == null)
                {
                    DestroyNow(go);
                }
            }
            s_objects.Clear();
            s_behaviours.Clear();
            s_coroutines.Clear();
            s_invocations.Clear();
            s_destroys.Clear();
            s_pendingScene = null;
            s_asyncScene = null;
            s_asyncSceneOperation = null;
            LoadedScene = string.Empty;
            IsQuitting = false;
            s_inFrame = false;
            Time.Reset();
            Resources.Reset();
            PlayerPrefs.Reset();
            Screen.Reset();
            Application.Reset();
        }

        internal static void Register(GameObject go)
        {
            if (go.m_inScene)
            {
                s_objects.Add(go);
            }
            go.m_activeNotified = go.activeInHierarchy;
        }

        // ---- components and activation ----

        internal static Component AddComponent(GameObject go, Type type)
        {
            if (type == null || type.IsAbstract || !typeof(Component).IsAssignableFrom(type) || typeof(Transform).IsAssignableFrom(type))
            {
                Debug.LogError("AddComponent: '" + type + "' is not a component type that can be added");
                return null;
            }
            foreach (RequireComponent require in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (require.m_Type0 != null && go.GetComponent(require.m_Type0) == null)
                {
                    AddComponent(go, require.m_Type0);
                }
            }
            Component c = CreateComponent(go, type);
            if (c != null && go.m_activeNotified)
            {
                Wake(c);
            }
            return c;
        }

        // Makes a component and attaches it, without any life-cycle call.
        internal static Component CreateComponent(GameObject go, Type type)
        {
            Component c;
            try
            {
                c = (Component)Activator.CreateInstance(type, true);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
            c.m_gameObject = go;
            go.m_components.Add(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null && go.m_inScene)
            {
                s_behaviours.Add(mb);
            }
            return c;
        }

        private static void Wake(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb == null || mb.m_destroyed)
            {
                return;
            }
            if (!mb.m_awoken)
            {
                mb.m_awoken = true;
                Call(mb, "Awake");
            }
            if (mb.m_enabled && !mb.m_enableNotified && !mb.m_destroyed && mb.m_gameObject.m_activeNotified)
            {
                mb.m_enableNotified = true;
                Call(mb, "OnEnable");
            }
        }

        private static void Sleep(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb == null)
            {
                return;
            }
            if (mb.m_enableNotified)
            {
                mb.m_enableNotified = false;
                Call(mb, "OnDisable");
            }
            // Deactivating an object stops its coroutines, as in Unity.
            StopCoroutines(mb, null);
        }

        // Brings the life cycle of go and its children in line with activeInHierarchy.
        internal static void RefreshActive(GameObject go)
        {
            if (go.m_destroyed)
            {
                return;
            }
            bool active = go.activeInHierarchy;
            if (active == go.m_activeNotified)
            {
                return;
            }
            go.m_activeNotified = active;
            foreach (Component c in go.m_components.ToArray())
            {
                if (c.m_destroyed || go.m_activeNotified != active)
                {
                    continue;
                }
                if (active)
                {
                    Wake(c);
                }
                else
                {
                    Sleep(c);
                }
            }
            foreach (Transform child in go.transform.m_children.ToArray())
            {
                RefreshActive(child.gameObject);
            }
        }

        internal static void SetEnabled(Behaviour b, bool value)
        {
            if (b.m_enabled == value)
            {
                return;
            }
            b.m_enabled = value;
            MonoBehaviour mb = b as MonoBehaviour;
            if (mb == null || mb.m_destroyed)
            {
                return;
            }
            if (value && mb.m_awoken && !mb.m_enableNotified && mb.m_gameObject.m_activeNotified)
            {
                mb.m_enableNotified = true;
                Call(mb, "OnEnable");
            }
            else if (!value && mb.m_enableNotified)
            {
                mb.m_enableNotified = false;
                Call(mb, "OnDisable");
            }
        }

        // ---- destroying ----

        internal static void ScheduleDestroy(Object obj)
        {
            s_destroys.Add(obj);
        }

        private static void RunDestroys()
        {
            // Destroyed objects' OnDestroy may destroy more: those go in the same pass.
            for (int i = 0; i < s_destroys.Count; i++)
            {
                DestroyNow(s_destroys[i]);
            }
            s_destroys.Clear();
            s_objects.RemoveAll(go => go.m_destroyed);
            s_behaviours.RemoveAll(mb => mb.m_destroyed);
        }

        internal static void DestroyNow(Object obj)
        {
            if (Object.IsNull(obj))
            {
                return;
            }
            GameObject go = obj as GameObject;
            Component c = obj as Component;
            if (go != null)
            {
                go.m_destroying = true;
                RefreshActive(go);
                CallOnDestroy(go);
                Transform parent = go.transform.parent;
                if (parent != null)
                {
                    parent.m_children.Remove(go.transform);
                }
                MarkDestroyed(go);
            }
            else if (c is Transform)
            {
                Debug.LogError("Can't destroy Transform component of '" + c.name + "'. Destroy the game object instead.");
            }
            else if (c != null)
            {
                Sleep(c);
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null && mb.m_awoken)
                {
                    Call(mb, "OnDestroy");
                }
                c.m_gameObject.m_components.Remove(c);
                Release(c);
            }
            else
            {
                obj.m_destroyed = true;
            }
        }

        private static void CallOnDestroy(GameObject go)
        {
            foreach (Component c in go.m_components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null && mb.m_awoken && !mb.m_destroyed)
                {
                    Call(mb, "OnDestroy");
                }
            }
            foreach (Transform child in go.transform.m_children.ToArray())
            {
                CallOnDestroy(child.gameObject);
            }
        }

        private static void MarkDestroyed(GameObject go)
        {
            foreach (Component c in go.m_components)
            {
                Release(c);
            }
            foreach (Transform child in go.transform.m_children)
            {
                MarkDestroyed(child.gameObject);
            }
            go.m_destroyed = true;
        }

        private static void Release(Component c)
        {
            c.m_destroyed = true;
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                StopCoroutines(mb, null);
                CancelInvoke(mb, null);
            }
        }

        // ---- frame phases ----

        private static void RunStarts()
        {
            bool any = true;
            while (any)
            {
                any = false;
                foreach (MonoBehaviour mb in s_behaviours.ToArray())
                {
                    if (!mb.m_started && mb.m_enableNotified && !mb.m_destroyed)
                    {
                        mb.m_started = true;
                        any = true;
                        Call(mb, "Start");
                    }
                }
            }
        }

        private static void CallOnLive(string method)
        {
            foreach (MonoBehaviour mb in s_behaviours.ToArray())
            {
                if (mb.m_started && mb.m_enableNotified && !mb.m_destroyed)
                {
                    Call(mb, method);
                }
            }
        }

        // ---- scenes ----

        internal static void RequestScene(string name)
        {
            s_pendingScene = name;
        }

        internal static AsyncOperation RequestSceneAsync(string name)
        {
            s_asyncScene = name;
            s_asyncSceneOperation = new AsyncOperation();
            return s_asyncSceneOperation;
        }

        // The async load reaches 0.9 over three frames and then waits for allowSceneActivation.
        private static void LoadPendingScene()
        {
            AsyncOperation op = s_asyncSceneOperation;
            if (op != null)
            {
                if (op.m_progress < 0.9f)
                {
                    op.m_progress = Math.Min(0.9f, op.m_progress + 0.3f);
                }
                else if (op.allowSceneActivation)
                {
                    s_asyncSceneOperation = null;
                    LoadScene(s_asyncScene);
                    op.m_progress = 1f;
                    op.m_isDone = true;
                }
            }
            if (s_pendingScene != null)
            {
                string name = s_pendingScene;
                s_pendingScene = null;
                LoadScene(name);
            }
        }

        /// <summary>
        /// In this stub a scene is one root object, built from the Scenes table or copied from the
        /// prefab Scenes/&lt;name&gt;; Unity loads the saved contents of a built scene instead. A
        /// name missing from the table logs an error and returns before any object is destroyed.
        /// </summary>
        private static void LoadScene(string name)
        {
            Type[] types;
            if (name == null || !Scenes.TryGetValue(name, out types))
            {
                Debug.LogError("Level '" + name + "' couldn't be loaded because it is not in the scene table");
                return;
            }
            foreach (GameObject go in s_objects.ToArray())
            {
                if (!go.m_destroyed && go.transform.parent == null && !go.m_dontDestroyOnLoad)
                {
                    DestroyNow(go);
                }
            }
            LoadedScene = name;
            // A root whose scripts read serialized fields is the prefab Scenes/<name>, when there is one.
            GameObject prefab = Resources.Load<GameObject>("Scenes/" + name);
            GameObject root = prefab != null ? (GameObject)Object.Instantiate(prefab) : new GameObject();
            root.name = name;
            foreach (Type t in types)
            {
                if (root.GetComponent(t) == null)
                {
                    root.AddComponent(t);
                }
            }
        }

        internal static void Quit()
        {
            if (IsQuitting)
            {
                return;
            }
            IsQuitting = true;
            CallOnLive("OnApplicationQuit");
        }

        // ---- finding and messages ----

        // Finds an active object by name, or by a path of names ("a/b"; "/a/b" starts at a root).
        internal static GameObject Find(string name)
        {
            bool fromRoot = name.StartsWith("/");
            string[] parts = name.TrimStart('/').Split('/');
            foreach (GameObject go in s_objects)
            {
                if (go.m_destroyed || go.name != parts[parts.Length - 1] || !go.activeInHierarchy)
                {
                    continue;
                }
                Transform t = go.transform;
                int i = parts.Length - 2;
                for (; i >= 0; i--)
                {
                    t = t.parent;
                    if (t == null || t.name != parts[i])
                    {
                        break;
                    }
                }
                if (i < 0 && (!fromRoot || t.parent == null))
                {
                    return go;
                }
            }
            return null;
        }

        // The components of that type on active objects in the world.
        internal static Object[] FindObjectsOfType(Type type)
        {
            List<Object> list = new List<Object>();
            foreach (GameObject go in s_objects)
            {
                if (go.activeInHierarchy)
                {
                    foreach (Component c in go.m_components)
                    {
                        if (!c.m_destroyed && type.IsInstanceOfType(c))
                        {
                            list.Add(c);
                        }
                    }
                }
            }
            return list.ToArray();
        }

        internal static void SendMessage(GameObject go, string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            if (go.activeInHierarchy)
            {
                foreach (Component c in go.m_components.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb == null || mb.m_destroyed)
                    {
                        continue;
                    }
                    MethodInfo m = FindMethod(mb.GetType(), methodName, true);
                    if (m != null)
                    {
                        received = true;
                        Invoke(mb, m, Arguments(m, value));
                    }
                }
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }

        // ---- reflection calls ----

        // The instance method of that name, whatever its access, searching up the class hierarchy;
        // without arguments, or with at most one when withArgument.
        private static MethodInfo FindMethod(Type type, string name, bool withArgument)
        {
            (Type, string, bool) key = (type, name, withArgument);
            MethodInfo found;
            if (s_methods.TryGetValue(key, out found))
            {
                return found;
            }
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(flags))
                {
                    int count = m.GetParameters().Length;
                    if (m.Name == name && !m.IsGenericMethodDefinition && (count == 0 || (withArgument && count == 1)))
                    {
                        found = m;
                        if (count == 0)
                        {
                            break;
                        }
                    }
                }
            }
            s_methods[key] = found;
            return found;
        }

        private static object[] Arguments(MethodInfo m, object value)
        {
            ParameterInfo[] ps = m.GetParameters();
            if (ps.Length == 0)
            {
                return null;
            }
            Type t = ps[0].ParameterType;
            return new object[] { value == null && t.IsValueType ? Activator.CreateInstance(t) : value };
        }

        // Calls a life-cycle method by name if the script has one; an IEnumerator result runs as a coroutine.
        private static void Call(MonoBehaviour mb, string method)
        {
            MethodInfo m = FindMethod(mb.GetType(), method, false);
            if (m != null)
            {
                Invoke(mb, m, null);
            }
        }

        private static void Invoke(MonoBehaviour mb, MethodInfo m, object[] args)
        {
            object result;
            try
            {
                result = m.Invoke(mb, BindingFlags.DoNotWrapExceptions, null, args, null);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                return;
            }
            IEnumerator routine = result as IEnumerator;
            if (routine != null)
            {
                StartCoroutine(mb, routine);
            }
        }

        // Calls a method by name and returns its result (for StartCoroutine(string) and Invoke).
        internal static object CallByName(MonoBehaviour mb, string method, object value)
        {
            MethodInfo m = FindMethod(mb.GetType(), method, true);
            if (m == null)
            {
                Debug.LogError("Trying to call method " + mb.GetType().Name + "." + method + ", which does not exist");
                return null;
            }
            try
            {
                return m.Invoke(mb, BindingFlags.DoNotWrapExceptions, null, Arguments(m, value), null);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                return null;
            }
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null)
            {
                Debug.LogError("StartCoroutine: the routine is null");
                return null;
            }
            if (!owner.m_gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine();
            co.m_owner = owner;
            co.m_routine = routine;
            s_coroutines.Add(co);
            Step(co);
            return co;
        }

        // Runs the coroutine to its next yield and records what it waits for.
        private static void Step(Coroutine co)
        {
            object current;
            try
            {
                if (co.m_done || !co.m_routine.MoveNext())
                {
                    Finish(co);
                    return;
                }
                current = co.m_routine.Current;
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                Finish(co);
                return;
            }
            if (co.m_done)
            {
                return;
            }
            co.m_waitFrame = CurrentFrame;
            IEnumerator nested = current as IEnumerator;
            if (nested != null)
            {
                current = StartCoroutine(co.m_owner, nested);
            }
            co.m_wait = current;
            WaitForSeconds seconds = current as WaitForSeconds;
            Coroutine child = current as Coroutine;
            if (seconds != null)
            {
                co.m_resumeTime = Time.time + seconds.m_seconds;
            }
            else if (child != null)
            {
                if (child.m_done)
                {
                    co.m_wait = null;
                }
                else
                {
                    if (child.m_waiters == null)
                    {
                        child.m_waiters = new List<Coroutine>();
                    }
                    child.m_waiters.Add(co);
                }
            }
        }

        private static void Finish(Coroutine co)
        {
            bool wasRunning = !co.m_done;
            co.m_done = true;
            s_coroutines.Remove(co);
            if (wasRunning && co.m_waiters != null)
            {
                foreach (Coroutine waiter in co.m_waiters)
                {
                    if (!waiter.m_done && waiter.m_wait == co)
                    {
                        Step(waiter);
                    }
                }
            }
        }

        private static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in s_coroutines.ToArray())
            {
                if (co.m_done)
                {
                    continue;
                }
                object wait = co.m_wait;
                if (endOfFrame != (wait is WaitForEndOfFrame) || wait is Coroutine)
                {
                    continue;
                }
                if (!endOfFrame)
                {
                    if (co.m_waitFrame >= Time.frameCount)
                    {
                        continue;
                    }
                    if (wait is WaitForSeconds && Time.time < co.m_resumeTime)
                    {
                        continue;
                    }
                    AsyncOperation op = wait as AsyncOperation;
                    if (op != null && !op.isDone)
                    {
                        continue;
                    }
                    WWW www = wait as WWW;
                    if (www != null && !www.isDone)
                    {
                        continue;
                    }
                }
                Step(co);
            }
        }

        // Stops the owner's coroutines: all of them (key null), one Coroutine, or the one running an IEnumerator.
        internal static void StopCoroutines(MonoBehaviour owner, object key)
        {
            foreach (Coroutine co in s_coroutines.ToArray())
            {
                if (ReferenceEquals(co.m_owner, owner) && (key == null || key == co || key == co.m_routine))
                {
                    co.m_done = true;
                    s_coroutines.Remove(co);
                }
            }
        }

        // ---- Invoke ----

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeatRate)
        {
            s_invocations.Add(new Invocation { m_owner = owner, m_method = method, m_time = Time.time + time, m_repeatRate = repeatRate, m_frame = CurrentFrame });
        }

        private static void RunInvocations()
        {
            foreach (Invocation inv in s_invocations.ToArray())
            {
                if (!s_invocations.Contains(inv) || inv.m_frame >= Time.frameCount || Time.time < inv.m_time)
                {
                    continue;
                }
                if (inv.m_repeatRate < 0f)
                {
                    s_invocations.Remove(inv);
                }
                else
                {
                    inv.m_time += inv.m_repeatRate;
                }
                CallByName(inv.m_owner, inv.m_method, null);
            }
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            s_invocations.RemoveAll(inv => ReferenceEquals(inv.m_owner, owner) && (method == null || inv.m_method == method));
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            return s_invocations.Exists(inv => ReferenceEquals(inv.m_owner, owner) && (method == null || inv.m_method == method));
        }
    }
}
