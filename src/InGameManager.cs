/*
 * Reads player input into a shared InputManager on each Update, unless OnPause has set the paused
 * flag; OnResume clears it.
 */
using UnityEngine;

public class InGameManager : SingletonMono<InGameManager>
{
    public InputManager inputManager = new InputManager();
    bool isPaused;

    void Update()
    {
        if (!isPaused)
        {
            inputManager.UpdateInput();
        }
    }

    public void OnPause()
    {
        isPaused = true;
    }

    public void OnResume()
    {
        isPaused = false;
    }
}
