// The Unity player's part: sets up the scene, starts the splash, taps the buttons named as arguments.
using System;
using UnityEngine;
using static System.Reflection.BindingFlags;

ConsoliAds.Instance.moreFunURL = "https://games.example/more";
ConsoliAds.Instance.rateUsURL = "https://store.example/rate";
TouchController touch = new GameObject { tag = "CF2" }.AddComponent<TouchController>();
touch.enabled = false;
typeof(Starter).GetMethod("Start", Instance | NonPublic).Invoke(new Starter(), null);
object[] buttons = { new PauseScreen(), new RestoreAndInApp() };
foreach (string name in args) {
    foreach (object button in buttons) {
        button.GetType().GetMethod(name, Instance | Public | DeclaredOnly)?.Invoke(button, null);
    }
}
Console.WriteLine("Touch controls on: " + touch.enabled);
