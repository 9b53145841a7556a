/*
 * Holds the sound setting and ends a round by freezing Time.timeScale.
 */
using UnityEngine;

public class main_script : MonoBehaviour {
    public bool sound_state = true;

    public void perdiste()
    {
        Time.timeScale = 0f;
    }
}
