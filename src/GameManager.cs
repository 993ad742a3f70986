using UnityEngine;
using UnityEngine.SceneManagement;

public class GameManager : SingletonMono<GameManager>
{
    public int npc;

    // Unloads the battle; the main menu's loading background then loads MainScene.
    public void ClearToMenu()
    {
        SceneManager.LoadScene(SceneIndex.EmptyScene);
    }
}
