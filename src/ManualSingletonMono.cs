using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ManualSingletonMono<T> : MonoBehaviour where T : MonoBehaviour
{
    public static T I { get; private set; }

    void Reset()
    {
        // Names the object after T when the component is added or reset in the editor.
        gameObject.name = typeof(T).Name;
    }

    protected virtual void Awake()
    {
        // The first instance to wake wins; later ones stay alive but are not registered.
        if (I == null)
        {
            I = (T)(object)this;
        }
    }

    protected void OnDestroy()
    {
        // Only the registered instance clears the static reference.
        if (I == this)
        {
            I = null;
        }
    }
}
