/*
 * Saves game data, then loads a scene asynchronously behind an optional loading screen, filling a
 * progress bar until LoadDone is set.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelLoader : MonoBehaviour
{
    public GameObject LoadingScreen;

    public Image LoadingBar;

    public bool LoadDone = false;

   
    public void LoadMyLevel(string levelname)
    {
        StartCoroutine(LevelCoroutine(levelname));
    }


    IEnumerator LevelCoroutine(string loadthislevel)
    {
        DataSaveManager.SaveData();

        // For "Home", Stage 1 or 2 picks Home1 or Home2, unless that scene is already active,
        // which keeps "Home".
        if (loadthislevel == "Home")
        {
            if (DataSaveManager.Stage == 0)
            {
                loadthislevel = "Home";
            }
            else if (DataSaveManager.Stage == 1)
            {
                if(SceneManager.GetActiveScene().name!= "Home1")
                loadthislevel = "Home1";
            }
            else if (DataSaveManager.Stage == 2)
            {
                if (SceneManager.GetActiveScene().name != "Home2")
                    loadthislevel = "Home2";
            }
        }

        // timeScale is global and persists into the next scene.
        Time.timeScale = 1;

        if (LoadingScreen!= null)
        {
            LoadingScreen.SetActive(true);
        }

        AsyncOperation async = SceneManager.LoadSceneAsync(loadthislevel);

        while(!async.isDone)
        {
            // Progress stops at 0.9 while loading, so dividing by 0.9 makes 0.45 fill half the
            // bar.
            LoadingBar.fillAmount = async.progress/0.9f;
            yield return null;

        }

       if(async.isDone)
        {
            LoadDone = true;
        }

    }

}
