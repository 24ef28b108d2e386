// Stand-in for the Unity engine: the built-in components the game touches (camera, renderer, animation, particles, audio, colliders); headless, they only keep their state.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        [SerializeField]
        private float m_orthographicSize = 1f;
        [SerializeField]
        private Texture m_targetTexture;

        // The first enabled camera on an active object tagged "MainCamera", as in Unity.
        public static Camera main
        {
            get
            {
                foreach (Object o in HeadlessPlayer.FindObjectsOfType(typeof(Camera)))
                {
                    Camera c = (Camera)o;
                    if (c.isActiveAndEnabled && c.gameObject.tag == "MainCamera")
                    {
                        return c;
                    }
                }
                return null;
            }
        }

        public Texture targetTexture
        {
            get { return m_targetTexture; }
            set { m_targetTexture = value; }
        }

        // An orthographic camera: the screen's height spans twice orthographicSize around the camera.
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float unit = 2f * m_orthographicSize / Screen.height;
            Vector3 local = new Vector3((position.x - Screen.width / 2f) * unit, (position.y - Screen.height / 2f) * unit, position.z);
            return transform.position + transform.rotation * local;
        }
    }

    public class Renderer : Component
    {
        [SerializeField]
        private bool m_enabled = true;
        [SerializeField]
        private Material[] m_materials = new Material[0];

        public bool enabled
        {
            get { return m_enabled; }
            set { m_enabled = value; }
        }

        public Material[] materials
        {
            get { return m_materials; }
            set { m_materials = value ?? new Material[0]; }
        }

        public Material material
        {
            get { return m_materials.Length > 0 ? m_materials[0] : null; }
            set { m_materials = new Material[] { value }; }
        }
    }

    // Legacy animation. Headless there are no clips to play through: a clip counts as finished as
    // soon as it is played, so isPlaying stays false.
    public class Animation : Behaviour
    {
        private readonly Dictionary<string, AnimationState> m_states = new Dictionary<string, AnimationState>();
        // The clips' lengths as the prefab gives them: m_clips[i] lasts m_clipLengths[i] seconds.
        [SerializeField]
        private string[] m_clips = new string[0];
        [SerializeField]
        private float[] m_clipLengths = new float[0];

        public bool isPlaying
        {
            get { return false; }
        }

        // The state of a clip, made on first use, with the clip's length (0 for a clip the prefab
        // does not give).
        public AnimationState this[string name]
        {
            get
            {
                AnimationState state;
                if (!m_states.TryGetValue(name, out state))
                {
                    int clip = System.Array.IndexOf(m_clips, name);
                    state = new AnimationState(clip >= 0 ? m_clipLengths[clip] : 0f);
                    m_states[name] = state;
                }
                return state;
            }
        }

        public bool Play()
        {
            return true;
        }

        public bool Play(string animation)
        {
            return true;
        }

        public bool Play(string animation, PlayMode mode)
        {
            return true;
        }

        public void Stop()
        {
        }

        public void Sample()
        {
        }
    }

    public class AnimationState
    {
        public AnimationState(float length)
        {
            this.length = length;
        }

        public float time { get; set; }
        public float speed { get; set; } = 1f;
        public float length { get; private set; }
    }

    public enum WrapMode
    {
        Default = 0,
        Once = 1,
        Loop = 2,
        PingPong = 4,
        ClampForever = 8
    }

    public enum PlayMode
    {
        StopSameLayer = 0,
        StopAll = 4
    }

    // No particles are drawn headless.
    public class ParticleSystem : Component
    {
        public void Play()
        {
        }

        public void Stop()
        {
        }
    }

    // No sound is made headless; the source keeps its clip and volume.
    public class AudioSource : Behaviour
    {
        [SerializeField]
        private AudioClip m_clip;
        [SerializeField]
        private float m_volume = 1f;

        public AudioClip clip
        {
            get { return m_clip; }
            set { m_clip = value; }
        }

        public float volume
        {
            get { return m_volume; }
            set { m_volume = Mathf.Clamp01(value); }
        }

        public float pitch { get; set; } = 1f;

        public void Play()
        {
        }

        public void PlayOneShot(AudioClip clip)
        {
        }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
        }

        public void Stop()
        {
        }
    }

    public class Collider : Component
    {
        [SerializeField]
        private bool m_enabled = true;

        public bool enabled
        {
            get { return m_enabled; }
            set { m_enabled = value; }
        }
    }

    public class BoxCollider : Collider
    {
    }
}
