using UnityEngine;

/// <summary>
/// oyunun seslerini calan class.
/// </summary>
public class audioScript : MonoBehaviour {

    public static audioScript Instance;
    public AudioSource audioSource;
    public AudioClip yakinGecme;

    void Awake () {
        Instance = this;
    }

    /// <summary>
    /// araba engelin yanindan hizla gecince caliyor.
    /// </summary>
    public void YakinGeçmeSesi()
    {
        audioSource.PlayOneShot(yakinGecme);
    }
}
