using UnityEngine;

[System.Serializable]
public class TouchButton : MonoBehaviour
{
    /// <summary>
    /// ilkTexture shows while the button is held, and ikinciTexture shows after release.
    /// </summary>
    public Texture2D ilkTexture;
    public Texture2D ikinciTexture;
    /// <summary>
    /// -1 means no finger holds the button; otherwise it stores the holding touch's fingerId.
    /// </summary>
    private int parmakId;
    private Rect ekranKonumu;

    /// <summary>
    /// The hit area is read once, so later moves or resolution changes don't update it.
    /// </summary>
    public virtual void Start()
    {
        // GUITexture'ın ekrandaki kapladığı alanı al.
        ekranKonumu = guiTexture.GetScreenRect();
        // Butona daha önce hiç dokunulmadığı için parmakId bilgisini sıfırla.
        parmakId = -1;
    }

    /// <summary>
    /// Only a touch that begins inside claims the button. It stays pressed while that finger
    /// remains on screen, even outside the area. An ended touch is still listed in its final frame,
    /// so release shows one frame later.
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
            guiTexture.texture = ikinciTexture;
            // Şu anda butona dokunma olayı gerçekleşmediği için parmakId'yi -1'e eşitle.
            parmakId = -1;
        }
    }
}
