/*
 * Each public method loads one scene by name and replaces the current scene; every name must be in
 * the build settings.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class sceneswitcher : MonoBehaviour
{
    public void playGame()
    {
        SceneManager.LoadScene("second page");
    }

    public void Loh()
    {
        SceneManager.LoadScene("LOH");
    }

    public void froming()
    {
        SceneManager.LoadScene("first page");
    }
}
