/*
 * Button handlers that switch among three panels (the car menu, the store dialog and the
 * not-enough-cash dialog), with Ok and MoneyEnoughStore also calling PlayButtonSFX on a MenuScript
 * instance.
 */
using UnityEngine;

public class storeNotEnoughMoney : MonoBehaviour {

    MenuScript menuScript = new MenuScript();

    public GameObject MenuCars, NotEnoughCashDialog, StoreDialog;

	// Use this for initialization
	void Start ()
    {
	}
	
	// Update is called once per frame
	void Update ()
    {

    }

    /// <summary>
    /// Closes the cash warning and returns to the car menu, without a click sound.
    /// </summary>
    public void MoneyEnoughOK()
    {
        MenuCars.SetActive(true);
        NotEnoughCashDialog.SetActive(false);
    }

    public void Ok()
    {
        menuScript.PlayButtonSFX();
        MenuCars.SetActive(false);
        StoreDialog.SetActive(false);
    }

    /// <summary>
    /// Leads from the cash warning to the store by hiding the other two panels, so only the store
    /// is active.
    /// </summary>
    public void MoneyEnoughStore()
    {
        menuScript.PlayButtonSFX();
        MenuCars.SetActive(false);
        StoreDialog.SetActive(true);
        NotEnoughCashDialog.SetActive(false);
    }
}
