using UnityEngine;

/// <summary>
/// Yoldaki engelleri yaratan class.
/// </summary>
public class engelYaratıcı : MonoBehaviour {

    public Pool pool;
    public int a;
    public int b;

	// Use this for initialization
	void Start () {
        engelyarat();
        engelyarat();
        engelyarat();
    }
/// <summary>
/// engelleri şoseenin öbür tarafına activeliyor.
/// </summary>
    public void engelyarat()
    {
        // Below 1500 score only prefabs 0 to 15 are used; from 1500, 0 to 34, so the pool must
        // hold 35 obstacle kinds.
        if (cameraScript.Instance.score < 1500)
        {
            a = UnityEngine.Random.Range(0, 16);
        }
        else
        {
           a = UnityEngine.Random.Range(0, 35);
        }
        
        // Half the obstacles face the other way, rotated 180 degrees.
        b = UnityEngine.Random.Range(0, 2);


        if (b == 0)
        {
            pool.activateEngel(a, this.gameObject.transform.position, Quaternion.identity);
        }
        else
        {
            pool.activateEngel(a, this.gameObject.transform.position, Quaternion.Euler(0, 180, 0));
        }
        

        // Moves 168 units ahead, twice the 84 road step, so an obstacle stands every two segments.
        this.gameObject.transform.position = new Vector3(this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z + 168);
    }

  
}
