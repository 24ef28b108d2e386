// Stand-in for the Unity engine: Resources, loading from the repository's Assets/Resources folder.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        // Loaded assets by file, so that every load of a path gives the same object, as in Unity.
        private static readonly Dictionary<string, Object> s_loaded = new Dictionary<string, Object>();
        // Placeholders by lower-case path and kind.
        private static readonly Dictionary<string, Object> s_placeholders = new Dictionary<string, Object>();

        private static string Root
        {
            get { return Path.Combine(Application.dataPath, "Resources"); }
        }

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        // The file under Assets/Resources named path (any extension, names compared without case)
        // whose asset is of the type asked for. Art asked for by its type and missing is a blank
        // placeholder named after the path; anything else missing is null.
        public static Object Load(string path, Type systemTypeInstance)
        {
            List<string> files = FindFiles(path);
            foreach (string file in files)
            {
                Object asset = LoadFile(file);
                if (systemTypeInstance.IsInstanceOfType(asset))
                {
                    return asset;
                }
                GameObject go = asset as GameObject;
                if (go != null && typeof(Component).IsAssignableFrom(systemTypeInstance))
                {
                    return go.GetComponent(systemTypeInstance);
                }
            }
            if (files.Count > 0)
            {
                return null;
            }
            // Unity's Resources.Load returns null for any path with no asset; this stub instead
            // gives the art types below a shared placeholder.
            return Placeholder(path, systemTypeInstance);
        }

        public static ResourceRequest LoadAsync(string path)
        {
            return LoadAsync(path, typeof(Object));
        }

        public static ResourceRequest LoadAsync(string path, Type systemTypeInstance)
        {
            // The load happens at once here; Unity's LoadAsync reads the asset in the background
            // over later frames.
            ResourceRequest request = new ResourceRequest(Load(path, systemTypeInstance));
            request.m_doneFrame = Time.frameCount + 1;
            return request;
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            // Nothing is unloaded in this stub, and the operation is done at once; Unity frees
            // assets that nothing references any more.
            AsyncOperation op = new AsyncOperation();
            op.m_isDone = true;
            return op;
        }

        internal static void Reset()
        {
            s_loaded.Clear();
            s_placeholders.Clear();
        }

        private static List<string> FindFiles(string path)
        {
            List<string> found = new List<string>();
            string[] parts = path.Replace('\\', '/').Trim('/').Split('/');
            string dir = Root;
            for (int i = 0; i < parts.Length - 1 && dir != null; i++)
            {
                dir = Match(Directory.Exists(dir) ? Directory.GetDirectories(dir) : new string[0], parts[i]);
            }
            if (dir == null || !Directory.Exists(dir))
            {
                return found;
            }
            string name = parts[parts.Length - 1];
            foreach (string file in Directory.GetFiles(dir))
            {
                if (!file.EndsWith(".meta", StringComparison.OrdinalIgnoreCase)
                    && string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase))
                {
                    found.Add(file);
                }
            }
            found.Sort(StringComparer.Ordinal);
            return found;
        }

        private static string Match(string[] entries, string name)
        {
            foreach (string e in entries)
            {
                if (string.Equals(Path.GetFileName(e), name, StringComparison.OrdinalIgnoreCase))
                {
                    return e;
                }
            }
            return null;
        }

        private static Object LoadFile(string file)
        {
            Object asset;
            if (s_loaded.TryGetValue(file, out asset))
            {
                return asset;
            }
            string name = Path.GetFileNameWithoutExtension(file);
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".prefab":
                    asset = PrefabLoader.Load(file, name);
                    break;
                case ".png":
                case ".jpg":
                case ".jpeg":
                case ".tga":
                case ".psd":
                    // Image files are not decoded here; every one is a 1 by 1 texture, while Unity
                    // loads the picture with its real size and pixels.
                    asset = new Texture2D(1, 1);
                    break;
                case ".wav":
                case ".mp3":
                case ".ogg":
                    asset = new AudioClip();
                    break;
                case ".mat":
                    asset = new Material();
                    break;
                case ".shader":
                    asset = new Shader();
                    break;
                default:
                    asset = new TextAsset(name, File.ReadAllBytes(file));
                    break;
            }
            asset.name = name;
            s_loaded[file] = asset;
            return asset;
        }

        private static Object Placeholder(string path, Type type)
        {
            string key = path.ToLowerInvariant() + "|" + type.Name;
            Object asset;
            if (s_placeholders.TryGetValue(key, out asset))
            {
                return asset;
            }
            if (type == typeof(Texture) || type == typeof(Texture2D))
            {
                asset = new Texture2D(1, 1);
            }
            else if (type == typeof(AudioClip))
            {
                asset = new AudioClip();
            }
            else if (type == typeof(Material))
            {
                asset = new Material();
            }
            else if (type == typeof(Shader))
            {
                asset = new Shader();
            }
            else
            {
                return null;
            }
            asset.name = path.Substring(path.LastIndexOf('/') + 1);
            s_placeholders[key] = asset;
            return asset;
        }
    }

    public class ResourceRequest : AsyncOperation
    {
        private readonly Object m_asset;

        internal ResourceRequest(Object asset)
        {
            m_asset = asset;
        }

        public Object asset
        {
            get { return m_asset; }
        }
    }
}
