using UnityEngine;

public class Sustur : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
       
    }
    
    // Update is called once per frame
    void Update()
    {
       
    }
    /// <summary>
    /// Stops only this object's AudioSource, which must exist.
    /// </summary>
    public void Susturlan(){
        GetComponent<AudioSource>().Stop();

    }
}
