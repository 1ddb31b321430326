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
        // Expects a Pause on this same GameObject; without one, this call throws.
        GetComponent<Pause>().PauseGame();
    }
    void Update()
	{

	}
}
