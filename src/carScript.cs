using UnityEngine;

/// <summary>
/// arabanin hizi ve durumu; araba ileri gidiyor.
/// </summary>
public class carScript : MonoBehaviour {

    // Speed in units a second.
    public float a;
    public bool anifren;
    public bool carstop;

	void Update () {
        if (!carstop)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + a * Time.deltaTime);
        }
	}
}
