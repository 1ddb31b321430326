using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using VNEngine;

public static class Program
{
    /// <summary>
    /// Each call makes a fresh GameObject holding only this component; for a MonoBehaviour,
    /// AddComponent also queues it so its Start runs on the next Engine.Run frame.
    /// </summary>
    static T New<T>() where T : Component, new() => new GameObject().AddComponent<T>();

    static CanvasGroup Hidden()
    {
        var group = New<CanvasGroup>();
        // Starting at 0 means any later rise comes from the script rather than from the default
        // alpha of 1.
        group.alpha = 0;
        return group;
    }

    /// <summary>
    /// For example, alphas 0, 1, 1 and 1 print as "0 1 1 1".
    /// </summary>
    static string Alphas(CanvasGroup[] groups) => string.Join(" ", groups.Select(g => g.alpha));

    public static void Main()
    {
        var loader = New<SceneLoader>();
        loader.titleScreen = New<Image>();
        var title = loader.titleScreen.gameObject;
        title.SetActive(false);
        // One loop pass of 1/16 s, so any Start on the loader runs before LoadScene.
        Engine.Run(1 / 16f);
        loader.LoadScene("Modalita");
        // Sampled before the next frame, because the stub SceneManager raises sceneLoaded only on
        // the frame after LoadSceneAsync starts.
        var shown = title.activeSelf;
        Engine.Run(1 / 16f);
        Console.WriteLine($"Title: shown while loading {shown}, hidden once loaded {!title.activeSelf}");

        var modes = New<MostraModalità>();
        // Each group is stored in the script's field and in the array, so Alphas prints them in
        // this field order.
        var modeGroups = new[] { modes.testo = Hidden(), modes.testoModalita = Hidden(), modes.BtnMaschio = Hidden(), modes.BtnFemmina = Hidden() };
        // Two seconds is 32 frames at the fixed 1/16 s step while the time scale is 1.
        Engine.Run(2);
        var textIn = modes.testo.alpha;
        modes.ShowButton();
        // 64 more frames.
        Engine.Run(4);
        Console.WriteLine($"Modes: text in {textIn}, then text, mode text, buttons {Alphas(modeGroups)}");

        var carousel = New<carouselPezzotto>();
        carousel.titoli = new[] { "Facciata", "Cortile" };
        var pictures = carousel.immagini = new[] { new GameObject(), new GameObject() };
        // Only the first picture starts active.
        pictures[1].SetActive(false);
        carousel.testo = New<Text>();
        carousel.NextImage();
        carousel.NextImage();
        var next = $"{carousel.testo.text}, pictures {pictures[0].activeSelf} {pictures[1].activeSelf}";
        carousel.PrevImage();
        carousel.PrevImage();
        carousel.PrevImage();
        Console.WriteLine($"Carousel: next twice {next}; back thrice {carousel.testo.text}");

        var closing = New<ActiveCanvasGroup>();
        var closingGroups = new[] { closing.testoFine1 = Hidden(), closing.testoFine2 = Hidden(), closing.button = Hidden() };
        Engine.Run(5);
        var atFive = Alphas(closingGroups);
        Engine.Run(5);
        Console.WriteLine($"Closing: at 5 s {atFive}, at 10 s {Alphas(closingGroups)}");

        var menu = New<OpenMenu>();
        // Pause sits on the menu's own GameObject, so GetComponent<Pause> there finds it.
        menu.gameObject.AddComponent<Pause>();
        menu.optionMenu();
        Console.WriteLine($"Menu: time scale {Time.timeScale}");

        loader.QuitApplication();
        Console.WriteLine($"Quit: playing {Application.isPlaying}");
    }
}
