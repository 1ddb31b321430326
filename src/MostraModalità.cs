/*
 * Fades an intro text in at start; ShowButton fades it out and then fades in a mode label and two
 * choice buttons.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
public class MostraModalità : MonoBehaviour
{
    public CanvasGroup testo;
    public CanvasGroup BtnMaschio;
    public CanvasGroup BtnFemmina;
    public CanvasGroup testoModalita;
    


    private void Start()
    {
        testo.DOFade(1, 2);
    }
    public void ShowButton()
    {
        StartCoroutine(IEShowButton());
    }
    public IEnumerator IEShowButton()
    {
        testo.DOFade(0, 2);
        BtnFemmina.gameObject.SetActive(true);
        BtnMaschio.gameObject.SetActive(true);
        // Waiting the same two seconds as the fade-out keeps the new elements from appearing over
        // the fading text.
        yield return new WaitForSeconds(2);
        testoModalita.DOFade(1, 2);
        BtnMaschio.DOFade(1, 2);
        BtnFemmina.DOFade(1, 2);


    }
    private void Update()
    {
        
    }
}
