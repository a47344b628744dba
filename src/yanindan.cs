/*
 * Plays audioScript's YakinGeçmeSesi sound when this trigger meets a sabitEngel-tagged collider
 * and the car's state allows it.
 */
using UnityEngine;

public class yanindan : MonoBehaviour {
	
	void Start () {
		
	}
	
	void Update () {
		
	}

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "sabitEngel")
        {
            // Requires carS.a above 50, with anifren and carstop both false.
            if (cameraScript.Instance.carS.a > 50f && !cameraScript.Instance.carS.anifren && !cameraScript.Instance.carS.carstop)
            {
                audioScript.Instance.YakinGeçmeSesi();
            }
        }
    }
}
