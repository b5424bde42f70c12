/*
 * Public no-argument handlers for UI events: buy product index 0 through the in-app controller,
 * restore earlier purchases, or open more-games, rating and social pages with Application.OpenURL.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RestoreAndInApp : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void PurchaseItem() {

        GSF_InAppController.Instance.BuyInAppProduct(0);
       
    }

	public void RestoreItem() {

        GSF_InAppController.Instance.RestorePurchases();
    }

    public void MoreFunn() {
        // The ad singleton supplies the URL at each call.
        Application.OpenURL(ConsoliAds.Instance.MoreFunURL());
    }

    public void RateUs() {

        Application.OpenURL(ConsoliAds.Instance.RateUsURL());
    }

    public void FaceBook() {

        Application.OpenURL("https://social.example/studio-page");
    }
}
