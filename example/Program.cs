// Does Unity's part: builds the scenes' objects, fills the editor fields and clicks the buttons named on standard input.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

// Wires three dialog scripts to named objects. For each input line, it calls the public method of
// that name on every script that declares one, then prints the scene, the click count and the
// shown objects.
var sfx = new GameObject("ButtonSFX").AddComponent<AudioSource>();
var menuCars = new GameObject("MenuCars");
var notEnoughCash = new GameObject("NotEnoughCashDialog");
var store = new GameObject("StoreDialog");
var unlock = new GameObject("ObjectiveCarUnlockDialog");
var loading = new GameObject("imageloadingScreen");
// Store and loading screen start hidden, so the output shows which buttons reveal them.
store.SetActive(false);
loading.SetActive(false);
var objects = new[] { menuCars, notEnoughCash, store, unlock, loading };
var scripts = new MonoBehaviour[] {
    new storeNotEnoughMoney { MenuCars = menuCars, NotEnoughCashDialog = notEnoughCash, StoreDialog = store },
    new UnlockedCarSelect { ObjectiveCarUnlockDialog = unlock },
    new uicanvas { imageloadingScreen = loading } };

string button;
while ((button = Console.ReadLine()) != null)
{
    foreach (var script in scripts)
        script.GetType().GetMethod(button, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)?.Invoke(script, null);
    Console.WriteLine($"{button}: scene {Application.loadedLevelName}, sounds {sfx.plays}, shown {string.Join(" ", objects.Where(o => o.activeSelf).Select(o => o.name))}");
}
