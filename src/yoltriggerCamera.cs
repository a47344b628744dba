using UnityEngine;


/// <summary>
/// cameranin yoldaki tetikleyicilere girdigini algilayan trigger
/// 
/// yukaridaki classlardaki script functionlari burdan tetikleniyor.
/// yolyaratici.yolyarat() //yol yaratiyor.
/// engelyaratici.engelyarat() //yoldaki engelleri yaratiyor
/// yanyolyaratici.YanyolYarat() //yan yollari yaratiyor
/// </summary>
public class yoltriggerCamera : MonoBehaviour
{

    public yolYaratıcı yolyaratı;
    public engelYaratıcı engelyaratı;
    public yanyolYaratici yanyolyaratı;




    // Use this for initialization
    void Start()
    {

    }

    private void OnTriggerEnter(Collider other)
    {

        // Tags are checked separately, so one collider may fire several spawners.
        if (other.tag == "yolEngel")
        {

            engelyaratı.engelyarat();
        }
        if (other.tag == "yolyarat")
        {

            yolyaratı.yolyarat();
        }
        if (other.tag == "yanYolYarat")
        {

            yanyolyaratı.YanyolYarat();
            // Turned off so one trigger spawns side roads only once; the pool may reuse it later.
            other.gameObject.SetActive(false);
      
        }
    }


}
