/*
 * Handles the pause menu's two actions, leaving for the main menu or resuming play, and both turn
 * the TouchController on the object tagged "CF2" back on.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Pause screen / menu.
/// </summary>
public class PauseScreen : UFEScreen {

    /// <summary>
    /// Go to main menu.
    /// </summary>
    public virtual void GoToMainMenu () {
        // An ad is shown only when the session ad flag is false and RemoveAdds is 0.
        if (!GSF_InAppController.Instance.SessionAd && Preferences.Instance.RemoveAdds == 0)
        {
            ConsoliAds.Instance.ShowAd(0);
        }

        if (!GameObject.FindGameObjectWithTag("CF2").GetComponent<TouchController>().enabled)
        {
            GameObject.FindGameObjectWithTag("CF2").GetComponent<TouchController>().enabled = true;
        }

        UFE.StartMainMenuScreen ();
	}

    /// <summary>
    /// Resumes game
    /// </summary>
    public virtual void ResumeGame()
    {
        // Unlike GoToMainMenu, this enables the controller without checking first, then unpauses.
        GameObject.FindGameObjectWithTag("CF2").GetComponent<TouchController>().enabled = true;
        UFE.PauseGame(false);
    }

}
