// Stand-in for the fighting engine (UFE): prints what the engine would do.
using System;
using UnityEngine;

public class UFEScreen : MonoBehaviour {
}

public static class UFE {
    public static void StartMainMenuScreen() {
        Console.WriteLine("UFE main menu screen");
    }

    public static void PauseGame(bool pause) {
        Console.WriteLine("UFE PauseGame " + pause);
    }
}
