using UnityEngine;

public class clickToShowBanner : MonoBehaviour {
    // Use this for initialization
    void Start()
    {
        Debug.Log("BannerGeldi");
         // The banner is requested once, when this object starts.
         AdmobMIRETRA._showBanner();//banner göster
    }
}
