/*
 * Shows the loading overlay and runs the callback at once; EndLoadView hides it later.
 */
using System;
using UnityEngine;

public class LoadUIView : MonoBehaviour
{
    public void StartLoadView(Action callback)
    {
        gameObject.SetActive(true);
        callback();
    }

    public void EndLoadView()
    {
        gameObject.SetActive(false);
    }
}
