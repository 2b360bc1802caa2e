using UnityEngine;
public class clicktoloadinterstitial : MonoBehaviour {
    // Use this for initialization
    void Start() {
        
        //show add when ad opend functionality start
        AdmobMIRETRA_Interstitial interstitial=AdmobMIRETRA_Interstitial._get();
        // If no interstitial exists, no handler is attached, but clicks still try to show the ad.
        if(interstitial!=null)
        interstitial.OnAdOpened+=callThisMethodWhenAdOpened;

    }
    /// <summary>
    /// Unity calls this only if the object has a collider.
    /// </summary>
    void OnMouseDown(){ 
        //loading and showing interstitial code start
         AdmobMIRETRA_Interstitial._showInterstitialImmediately();
        //loading and showing interstitial code end       
    }  
    void callThisMethodWhenAdOpened(){
        Toast.showText("this text show when AdOpened", Toast.LENGTH_LONG);     
    }
  
  
}
