/*
 * ToCarSelection plays the click sound, finding it through the ButtonSFX object's name, then loads
 * the car-selection scene.
 */
using UnityEngine;

public class MenuScript : MonoBehaviour {

    public void PlayButtonSFX()
    {
        GameObject.Find("ButtonSFX").GetComponent<AudioSource>().Play();
    }

    public void ToCarSelection()
    {
        PlayButtonSFX();
        Application.LoadLevel("Menu - CarSelection");
    }
}
