// Stand-in for DOTween: DOFade moves a CanvasGroup's alpha on the Unity stand-in's frames.
using System;
using System.Collections;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        /// <summary>
        /// Returns nothing here, whereas DOTween's DOFade returns the tween it starts.
        /// </summary>
        public static void DOFade(this CanvasGroup target, float endValue, float duration) => Engine.StartRoutine(Fade(target, target.alpha, endValue, duration));

        static IEnumerator Fade(CanvasGroup target, float startValue, float endValue, float duration)
        {
            for (float elapsed = 0; elapsed < duration;)
            {
                yield return null;
                elapsed += Time.deltaTime;
                target.alpha = startValue + (endValue - startValue) * Math.Min(elapsed / duration, 1);
            }
        }
    }
}
