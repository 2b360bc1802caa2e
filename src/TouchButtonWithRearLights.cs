using UnityEngine;

[System.Serializable]
public class TouchButtonWithRearLights : MonoBehaviour
{
    public Texture2D ilkTexture;
    public Texture2D ikinciTexture;
    public GameObject arkaIsiklar;
    /// <summary>
    /// -1 means no finger holds the button; otherwise it stores the holding touch's fingerId.
    /// </summary>
    private int parmakId;
    /// <summary>
    /// Read once in Start, so later layout changes don't move the hit area.
    /// </summary>
    private Rect ekranKonumu;

    public virtual void Start()
    {
        // Starts inactive so arkaIsiklar shows only while the button is held.
        arkaIsiklar.SetActive(false);
        // GUITexture'ın ekrandaki kapladığı alanı al.
        ekranKonumu = guiTexture.GetScreenRect();
        // Butona daha önce hiç dokunulmadığı için parmakId bilgisini sıfırla.
        parmakId = -1;
    }

    /// <summary>
    /// Touches are read per frame, so no Began touch is skipped.
    /// </summary>
    public virtual void Update()
    {
        // Butona şu anda dokunan parmağın olup olmadığını belirtir
        bool dokunuyorMu = false;
        // Ekrandaki dokunmatik değerlerini "foreach" döngüsü ikle gez.
        foreach (Touch dokunma in Input.touches)
        {
            // Butona daha önce kimse dokunmamışsa (parmakId == -1) ve de dokunma olayı başlamışsa (phase == TouchPhase.Began) ve de
            // GUITexture'ın bulunduğu alanın içerisinde bir dokunma varsa...
            if (parmakId == -1 && dokunma.phase == TouchPhase.Began && ekranKonumu.Contains(dokunma.position))
            {
                // arkaIsiklar stays active for exactly as long as the holding finger remains on
                // screen.
                arkaIsiklar.SetActive(true);
                // Buton resmini ilkTexture resmine çevir.
                guiTexture.texture = ilkTexture;
                // Dokunan parmağın id'sini parmakId değişkenine ata.
                parmakId = dokunma.fingerId;
                // Dokunma olayının devam ettiğini belirt.
                dokunuyorMu = true;
            }
            // Eğer dokunan parmakId ile butona daha önce dokunan parmağın Id bilgisi aynıysa, dokunmanın devam ettiğini...
            else if (dokunma.fingerId == parmakId)
                dokunuyorMu = true;
        }
        // Eğer butona daha önceden birisi dokunmuşsa (parmakId bilgisi değerden farklıysa) ama şu anda butonda bir dokunma yoksa
        // (dokunuyorMu == false)...
        if (parmakId != -1 && !dokunuyorMu)
        {
            // Butonun resmini ikinciTexture resmine çevir.
            arkaIsiklar.SetActive(false);
            // Release restores ikinciTexture together with hiding arkaIsiklar.
            guiTexture.texture = ikinciTexture;
            // Şu anda butona dokunma olayı gerçekleşmediği için parmakId'yi -1'e eşitle.
            parmakId = -1;
        }
    }
}
