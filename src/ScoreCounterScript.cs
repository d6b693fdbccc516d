/*
 * Shows the score as lit markers, activating as many objects in each digit row as that digit's
 * value, and plays a sound whenever the score crosses into another block of ten.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.InputSystem;

public class ScoreCounterScript : MonoBehaviour
{
    public GameObject[] singles;
    public GameObject[] tens;
    public GameObject[] hundreds;

    private int score = 0;
    private AudioSource _audio;

    private void Awake()
    {
        _audio = GetComponent<AudioSource>();
    }

    public void SetScore(float s)
    {
        int old = score;
        score = Convert.ToInt32(s);
        // Integer division compares blocks of ten, so 19 to 20 plays the sound but 21 to 24 does
        // not.
        if ((old / 10) != (score / 10))
        {
            //update
            _audio.Play();
        }
        DisplayScore();
    }

    private void DisplayScore()
    {
        int s = score % 10;
        int t = ((score % 100) - s)/10;
        // For 345: s=5, t=4, h=(345-4-5)/100=3.
        int h = ((score % 1000) - t - s)/100;

        for (int i = 0; i < 10; i++)
        {
            // Digit 3 activates indices 0 to 2.
            singles[i].SetActive(i <= s-1);
            tens[i].SetActive(i <= t-1);
        }

        for (int i = 0; i < 9; i++)
        {
            hundreds[i].SetActive(i <= h-1);
        }
    }

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
