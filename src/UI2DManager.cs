using UnityEngine;

public class UI2DManager : SingletonMono<UI2DManager>
{
    public enum UI2D
    {
        ARCADE
    }

    // One 2D UI object for each UI2D value, set by the scene.
    public GameObject[] uiObjects;

    public void ShowUI(UI2D ui)
    {
        uiObjects[(int)ui].SetActive(true);
    }
}
