/*
 * Each time the object is enabled, it resets alpha to 1 and starts an iTween fade named "tapFader"
 * that loops back and forth; disabling the object stops that tween by name.
 */
using UnityEngine;

public class TapHereAnim : MonoBehaviour {
    void OnEnable()
    {
        Color color = gameObject.GetComponent<Renderer>().material.color;
        color.a = 1.0f;
        gameObject.GetComponent<Renderer>().material.color = color;
        iTween.FadeTo(gameObject, iTween.Hash("name", "tapFader", "alpha", 1.0f, "delay", 0.25f, "amount", 0.1f, "time", 0.5f, "loopType", iTween.LoopType.pingPong));
    }

    void OnDisable()
    {
        // The name must match the one given in OnEnable for the stop to find the tween.
        iTween.StopByName("tapFader");
    }
}
