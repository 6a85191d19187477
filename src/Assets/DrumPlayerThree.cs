using UnityEngine;

public class DrumPlayerThree : MonoBehaviour
{
    bool caliyormu = false; 
    public GameObject SiblingDrumA;
    public GameObject SiblingDrumB; 
    // Start is called before the first frame update
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
       
    }
    /// <summary>
    /// Silences both siblings first. A sibling without an AudioSource throws before this drum
    /// plays.
    /// </summary>
    public void hangidavulcal(){
        SiblingDrumA.GetComponent<AudioSource>().Stop();
        SiblingDrumB.GetComponent<AudioSource>().Stop();
        GetComponent<AudioSource>().Play();
        // The clip repeats until stopped.
        GetComponent<AudioSource>().loop =true;

    }
}
