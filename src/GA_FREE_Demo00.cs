/*
 * Runs one timed demo step: automatic animation is switched off on wake, then a coroutine slides
 * the middle panel in, then out, and loads the next demo scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class GA_FREE_Demo00 : MonoBehaviour
{
    void Awake()
    {
        if (this.enabled)
        {
            // Auto animation is turned off so the panel moves only through the explicit MoveIn and
            // MoveOut calls.
            GUIAnimSystemFREE.Instance.m_AutoAnimation = false;
        }
    }

    void Start()
    {
        StartCoroutine(ShowText(1));
    }

    void Update()
    {
    }

    IEnumerator ShowText(float Delay)
    {

        // Move in Demo text and entire content.
        GameObject go = GameObject.Find("Panel (Middle Center)");
        if (go)
        {
            GUIAnimSystemFREE.Instance.MoveIn(go.transform, true);
        }

        yield return new WaitForSeconds(3f);


        // Move out Demo text and entire content.
        if (go)
        {
            GUIAnimSystemFREE.Instance.MoveOut(go.transform, true);
        }

        // With the delay of 1 passed from Start, this waits 0.5 seconds before the scene change.
        yield return new WaitForSeconds(Delay / 2f);


        // Continue to next Demo.
        SceneManager.LoadScene("GA FREE - Demo01 (960x600px)");
    }
}
