/*
 * When this object's 2D trigger touches a collider tagged enemy, plays a sound if the camera's
 * main_script has sound enabled, then calls its perdiste.
 */
using UnityEngine;

public class cat_script : MonoBehaviour {
    public GameObject camara;
    private main_script mc_camara;
    public AudioClip SoundToPlay;
    private AudioSource audio;
	void Start () 
    {
        audio = GetComponent<AudioSource>();
        // Requires camara to carry a main_script, looked up once here.
        mc_camara = camara.GetComponent<main_script>();
	}
	
	void Update () {
	
	}
    void OnTriggerEnter2D(Collider2D other) 
    {

        if (other.tag == "enemy")
        {
            if (mc_camara.sound_state)
                audio.PlayOneShot(SoundToPlay);
            mc_camara.perdiste();
        }
    }
}
