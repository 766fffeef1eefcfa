/*
 * Button handlers that call PlayButtonSFX and change scenes by name through Application.LoadLevel.
 * The play and NextLevel handlers also activate a loading image first. Each scene name must match
 * a scene added to the build settings.
 */
using UnityEngine;


public class uicanvas : MonoBehaviour {

	public GameObject imageloadingScreen;

    MenuScript menuScript = new MenuScript();
	
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void BackToMenu(){
        menuScript.PlayButtonSFX();
        Application.LoadLevel ("Menu - Main");
	}

	public void play(){
        menuScript.PlayButtonSFX();
        imageloadingScreen.SetActive (true);
		Application.LoadLevel ("Menu - CarSelection");
	}

    /// <summary>
    /// Does the same as play: it sounds the click, shows the loading image and opens car selection.
    /// </summary>
    public void NextLevel()
    {
            menuScript.PlayButtonSFX();
            imageloadingScreen.SetActive(true);
            Application.LoadLevel("Menu - CarSelection");
        }

        /// <summary>
        /// Both level handlers load their race scene directly, with no click sound and no loading
        /// image.
        /// </summary>
        public void playLevel1()
        {
            Application.LoadLevel("Race - Copy");
        }

    public void playLevel2()
    {
        Application.LoadLevel("Race - Level2");
    }
}
