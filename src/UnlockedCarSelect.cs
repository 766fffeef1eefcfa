using UnityEngine;

/// <summary>
/// Handlers for the car-unlock notice; both buttons close the dialog.
/// </summary>
public class UnlockedCarSelect : MonoBehaviour {

    public GameObject ObjectiveCarUnlockDialog;

    MenuScript menuScript = new MenuScript();

    // Use this for initialization
    void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void OK()
    {
        ObjectiveCarUnlockDialog.SetActive(false);
    }

    /// <summary>
    /// Hides the notice before switching to car selection.
    /// </summary>
    public void CarMenu()
    {
        ObjectiveCarUnlockDialog.SetActive(false);
        menuScript.ToCarSelection();
    }
}
