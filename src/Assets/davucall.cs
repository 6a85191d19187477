/*
 * Activates three assigned drum objects and stops each one's AudioSource, leaving all three
 * present but silent.
 */
using UnityEngine;

public class Davucall : MonoBehaviour
{
    bool caliyormu = false; 
    public GameObject DrumOne;
    public GameObject DrumTwo;
    public GameObject DrumThree;

    void Start()
    {
       
    }
    
    void Update()
    {
       
       
    }
    /// <summary>
    /// All three fields must be assigned and each drum needs an AudioSource, or this method throws.
    /// </summary>
    public void ActivateAndSilence(){
        DrumOne.SetActive(true);
        DrumTwo.SetActive(true);
        DrumThree.SetActive(true);
        DrumOne.GetComponent<AudioSource>().Stop();
        DrumTwo.GetComponent<AudioSource>().Stop();
        DrumThree.GetComponent<AudioSource>().Stop();
    }
}
