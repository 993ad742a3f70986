/*
 * Shows its own object while loading a scene by index, then hides it again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadMainMenu : MonoBehaviour
{
    public void ShowBackground(int sceneIndex)
    {
        gameObject.SetActive(true);
        SceneManager.LoadScene(sceneIndex);
        gameObject.SetActive(false);
    }
}
