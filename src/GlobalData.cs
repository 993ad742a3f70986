/*
 * Keeps one persistent GameObject per name across scene loads. A later duplicate replaces the
 * cached one, except "!EventSystem", where the newcomer destroys itself instead.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GlobalData : MonoBehaviour
{
    public static Dictionary<string, GameObject> cache = new Dictionary<string, GameObject>();

    private void Awake()
    {
        DontDestroyOnLoad(gameObject);

        // The key is the GameObject name, so different objects that share a name collide.
        if (cache.ContainsKey(name))
        {
            if (name.Equals("!EventSystem"))
            {
                DestroyImmediate(gameObject);
            }
            else
            {
                DestroyImmediate(cache[name]);
                cache[name] = gameObject;
            }
        }
        else
        {
            cache[name] = gameObject;
        }
    }
}
