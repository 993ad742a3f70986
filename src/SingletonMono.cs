using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


// ==================== MonoSingleton ============================== 
public class SingletonMono<T> : MonoBehaviour where T : MonoBehaviour
{
    
    private static T singleton;

    #region Methods
    public static bool IsInstanceValid()
    {
        return singleton != null;
    }

    void Reset()
    {
        gameObject.name = typeof(T).Name;
    }

    // Статическое свойство, для обращения к экземпляру класса Singleton
    public static T I
    {
        get
        {
            if (singleton == null)
            {
                singleton = (T)FindObjectOfType(typeof(T));
                if (singleton == null)
                {
                    GameObject obj = new GameObject();
                    // For a type named Foo the created object is named "[@Foo]".
                    obj.name = "[@" + typeof(T).Name + "]";
                    singleton = obj.AddComponent<T>();
                }
            }

            return singleton;
        }
    }
    #endregion
}
