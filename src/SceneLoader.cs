/*
 * Loads a scene by name asynchronously while showing a title image; the sceneLoaded handler
 * registered in Start hides that image and stops the title coroutine.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using VNEngine;
using DG.Tweening;

public class SceneLoader : MonoBehaviour

{
    public Image titleScreen;
    IEnumerator titolo;
    void Start() {
        SceneManager.sceneLoaded += SceneLoaded;
	}
    public void LoadScene(string nomeScena) {

         if (titleScreen != null)
      {
          titleScreen.gameObject.SetActive(true);
        
           // The running coroutine is kept in titolo so SceneLoaded can stop it.
           StartCoroutine(titolo = ShowTitle());

       }  
       SceneManager.LoadSceneAsync(nomeScena);
   }

    public void SceneLoaded(Scene scena, LoadSceneMode loadSceneMode)
    {

     if (titleScreen != null){
		titleScreen.gameObject.SetActive(false);
         // Destroys only the Image component; its GameObject stays, deactivated.
         Destroy(titleScreen);
     }
        StopCoroutine(titolo);

    }


    public IEnumerator ShowTitle()
    {
        yield return new WaitForSeconds(15);


    }
    public  void QuitApplication()
	{
		Application.Quit(); 
	}
	
}
