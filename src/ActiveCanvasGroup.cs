using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ActiveCanvasGroup : MonoBehaviour
{
    public CanvasGroup testoFine1;
    public CanvasGroup testoFine2;
    public CanvasGroup button;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(DoFade());
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public IEnumerator DoFade()
    {
        yield return new WaitForSeconds(2);
        testoFine1.DOFade(1, 2);
        // DOFade returns at once; four seconds cover the two-second fade-in and two seconds fully
        // shown.
        yield return new WaitForSeconds(4);
        testoFine1.DOFade(0, 2);
        // Lets the fade-out finish first.
        yield return new WaitForSeconds(2);
        testoFine2.DOFade(1, 2);
        button.DOFade(1, 2);
    }
}
