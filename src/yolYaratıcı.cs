using UnityEngine;


/// <summary>
/// yollari yaratan class
/// 
/// public void yolyarat()
/// 
/// yol ekliyor yoldan diğer yola geçmek için
/// </summary>
public class yolYaratıcı : MonoBehaviour
{

    public GameObject yol;
   

    public Pool pool;

    void Start()
    {
        // Two segments 84 apart are placed first so the road already reaches ahead.
        yolyarat();
        yolyarat();
       
    }

    public void yolyarat()
    {


        pool.activateYol(this.gameObject.transform.position, Quaternion.identity);


        // 84 is one road segment length; the next yolyarat joins the last one.
        this.gameObject.transform.position = new Vector3(this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z + 84);

    }

}
