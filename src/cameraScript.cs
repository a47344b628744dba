/*
 * Awake publishes the instance other scripts read the score from; Start fixes the camera's z
 * offset from the car, which Update then keeps each frame.
 */
using UnityEngine;

/// <summary>
/// arabayi takip eden kamera; skoru tutuyor.
/// </summary>
public class cameraScript : MonoBehaviour {

    public static cameraScript Instance;
    public carScript carS;
    // Distance gone since Start.
    public float score;
    float offset;
    float baslangic;

    void Awake () {
        Instance = this;
    }

	void Start () {
        offset = transform.position.z - carS.transform.position.z;
        baslangic = transform.position.z;
	}

	void Update () {
        // Only z follows the car; x and y stay where they were.
        transform.position = new Vector3(transform.position.x, transform.position.y, carS.transform.position.z + offset);
        score = transform.position.z - baslangic;
	}
}
