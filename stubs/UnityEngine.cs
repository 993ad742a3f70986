// Stand-in for the Unity engine, which is not rebuilt: only the members that the game calls, with
// the engine's state kept in memory. What a player would see or hear is written to standard output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

#pragma warning disable CS0660, CS0661
namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }
        internal bool destroyed;

        /// <summary>
        /// A component passed here throws an invalid cast, unlike Unity, which keeps the
        /// component's game object.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) => ((GameObject)target).kept = true;

        // Destroys the object and its children, running OnDestroy on their behaviours.
        public static void DestroyImmediate(Object target)
        {
            // Only game objects are accepted here; Unity also destroys a single component passed
            // in.
            var obj = (GameObject)target;
            foreach (var child in GameObject.all.Where(o => o.transform.parent == obj.transform).ToList())
                DestroyImmediate(child);
            GameObject.all.Remove(obj);
            foreach (var component in obj.components)
            {
                Engine.Call(component, "OnDestroy");
                component.destroyed = true;
            }
            obj.destroyed = true;
        }

        /// <summary>
        /// Checks only the object's own active flag, unlike Unity, which also skips objects under
        /// an inactive parent.
        /// </summary>
        public static Object FindObjectOfType(Type type) =>
            GameObject.all.Where(o => o.activeSelf).SelectMany(o => o.components).FirstOrDefault(type.IsInstanceOfType);

        // As in Unity, a destroyed object equals null.
        public static bool operator ==(Object a, Object b) =>
            ReferenceEquals(a, b) || (a is null || a.destroyed) && (b is null || b.destroyed);

        public static bool operator !=(Object a, Object b) => !(a == b);
    }

    public class GameObject : Object
    {
        internal static List<GameObject> all = new List<GameObject>();
        internal List<Component> components = new List<Component>();
        internal bool kept;

        public GameObject(string name = "New Game Object")
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            all.Add(this);
        }

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            // Awake runs at once even on an inactive object, unlike Unity, which waits until the
            // object is activated.
            Engine.Call(component, "Awake");
            return component;
        }

        public void SetActive(bool value)
        {
            // Only sets the flag and prints, without the OnEnable and OnDisable calls that Unity
            // makes.
            activeSelf = value;
            Console.WriteLine($"[screen] {name} {(value ? "shown" : "hidden")}");
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component
    {
        public Transform parent { get; private set; }
        public void SetParent(Transform value) => parent = value;
    }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip) => Console.WriteLine($"[audio] {clip.name}");
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public class Sprite : Object { }

    public class AudioClip : Object { }

    public class HideInInspector : Attribute { }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) => (this.x, this.y) = (x, y);

        // Scales to unit length; a vector too short to scale becomes zero.
        public void Normalize()
        {
            float length = MathF.Sqrt(x * x + y * y);
            (x, y) = length > 1e-5f ? (x / length, y / length) : (0, 0);
        }
    }

    public static class Time
    {
        public static float timeScale = 1;
    }

    public static class Resources
    {
        public static T Load<T>(string path) where T : Object, new()
        {
            var folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
            var name = Path.GetFileName(path);
            var file = Directory.Exists(folder) ? Directory.GetFiles(folder, name + ".*").FirstOrDefault() : null;
            if (file == null) return null;
            var asset = new T { name = name };
            if (asset is TextAsset textAsset) textAsset.text = File.ReadAllText(file);
            return asset;
        }
    }

    // The engine's main loop, one call a frame.
    public static class Engine
    {
        public static void Frame()
        {
            foreach (var component in GameObject.all.Where(o => o.activeSelf).SelectMany(o => o.components).ToList())
                Call(component, "Update");
            ControlFreak2.CF2Input.EndFrame();
        }

        // Runs a message method such as Awake, whether private or inherited.
        internal static void Call(Component component, string method)
        {
            for (var type = component.GetType(); type != null; type = type.BaseType)
            {
                if (type.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly) is MethodInfo found)
                {
                    found.Invoke(component, null);
                    return;
                }
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        string value;

        public string text
        {
            get => value;
            set => Console.WriteLine($"[screen] {name}: {this.value = value}");
        }
    }

    public class Image : Component
    {
        Sprite value;

        public Sprite sprite
        {
            get => value;
            set => Console.WriteLine($"[screen] {name}: {(this.value = value)?.name}");
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Destroys every root object that DontDestroyOnLoad did not keep, with its children.
        public static void LoadScene(int sceneBuildIndex)
        {
            // Objects are destroyed at once and no new scene objects appear, unlike Unity, which
            // completes the load in the next frame.
            foreach (var root in GameObject.all.Where(o => o.transform.parent == null && !o.kept).ToList())
                Object.DestroyImmediate(root);
            Console.WriteLine($"[scene] {sceneBuildIndex} loaded");
        }
    }
}
