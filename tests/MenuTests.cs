/*
 * Checks each dialog's buttons by reading the stub objects' active flags, the click count and the
 * recorded scene name. xUnit builds a new MenuTests for each test, so each test gets its own
 * ButtonSFX source starting at zero. Because the stub's Find takes the last-created object of a
 * name, the scripts' clicks are routed to that source.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
    readonly AudioSource sfx = new GameObject("ButtonSFX").AddComponent<AudioSource>();
    readonly GameObject menuCars = new GameObject("MenuCars"), notice = new GameObject("notice"), store = new GameObject("store");

    [Fact]
    public void CarUnlockNoticeClosesOrGoesToCarSelection()
    {
        var dialog = new UnlockedCarSelect { ObjectiveCarUnlockDialog = notice };
        dialog.OK();
        Assert.Equal((false, 0), (notice.activeSelf, sfx.plays));
        notice.SetActive(true);
        // A different scene is set first so the assertion proves CarMenu changed it.
        Application.LoadLevel("Menu - Main");
        dialog.CarMenu();
        Assert.Equal((false, 1, "Menu - CarSelection"), (notice.activeSelf, sfx.plays, Application.loadedLevelName));
    }

    [Fact]
    public void NotEnoughMoneyNoticeLeadsBackToCarsOrToStore()
    {
        var dialog = new storeNotEnoughMoney { MenuCars = menuCars, NotEnoughCashDialog = notice, StoreDialog = store };
        menuCars.SetActive(false);
        dialog.MoneyEnoughOK();
        Assert.Equal((true, false, 0), (menuCars.activeSelf, notice.activeSelf, sfx.plays));
        notice.SetActive(true);
        store.SetActive(false);
        dialog.MoneyEnoughStore();
        Assert.Equal((false, false, true, 1), (menuCars.activeSelf, notice.activeSelf, store.activeSelf, sfx.plays));
        menuCars.SetActive(true);
        dialog.Ok();
        Assert.Equal((false, false, 2), (menuCars.activeSelf, store.activeSelf, sfx.plays));
    }

    [Fact]
    public void CanvasButtonsLoadTheirScenes()
    {
        var canvas = new uicanvas { imageloadingScreen = notice };
        (string, int, bool) State() => (Application.loadedLevelName, sfx.plays, notice.activeSelf);
        notice.SetActive(false);
        canvas.playLevel1();
        // The level buttons leave the click count at 0, while play, BackToMenu and NextLevel raise
        // it to 1, 2 and 3.
        Assert.Equal(("Race - Copy", 0, false), State());
        canvas.playLevel2();
        Assert.Equal(("Race - Level2", 0, false), State());
        canvas.play();
        Assert.Equal(("Menu - CarSelection", 1, true), State());
        // Hidden again so the next check shows BackToMenu leaves it hidden, rather than seeing the
        // true left by play.
        notice.SetActive(false);
        canvas.BackToMenu();
        Assert.Equal(("Menu - Main", 2, false), State());
        canvas.NextLevel();
        Assert.Equal(("Menu - CarSelection", 3, true), State());
    }
}
