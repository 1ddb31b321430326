using UnityEngine;
using UnityEngine.UI;
using VNEngine;
using DG.Tweening;

public class OpenMenu : MonoBehaviour

{
	void Start()
	{

	}	
	public void optionMenu()
    {
        // Expects a Pause on this same GameObject; without one, the next call throws.
        var pause = GetComponent<Pause>();
        pause.PauseGame();
    }
    void Update()
	{

	}
}
