/*
 * Steps through the image objects one at a time, activating the next or previous one, hiding the
 * current one and setting the label to the matching title. A pageIndex of -1 means no image is
 * shown and a fixed caption is displayed instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class carouselPezzotto : MonoBehaviour
{
    public string[] titoli;
    public GameObject[] immagini;
    public int pageIndex = 0;
    public Text testo;

    // Start is called before the first frame update
    void Start()
    {

    }

    public void NextImage()
    {
        // Stops at the last image, so titoli needs an entry for every image index reached.
        if (pageIndex + 1 >= immagini.Length) return;
        immagini[pageIndex + 1].SetActive(true);
        testo.text = titoli[pageIndex + 1];

        // Skips hiding when coming from -1, where no image is active.
        if (pageIndex >= 0)
        {
            immagini[pageIndex].SetActive(false);
        }

        pageIndex += 1;

    }

    public void PrevImage()
    {
        if (pageIndex < 0) return;
        // Stepping back from the first image hides it, shows the fixed caption and leaves
        // pageIndex at -1.
        if (pageIndex == 0)
        {
            immagini[pageIndex].SetActive(false);
            testo.text = "Via Duomo - Palazzo Como";
            pageIndex -= 1;
            return;
        }
        immagini[pageIndex - 1].SetActive(true);
        testo.text = titoli[pageIndex - 1];
        immagini[pageIndex].SetActive(false);

        pageIndex -= 1;


    }
    // Update is called once per frame
    void Update()
    {

    }
}
