using UnityEngine;

public class randomAnim : MonoBehaviour {

    Animator animator;
    int a;

	// Use this for initialization
	void Start () {
        // Int Random.Range excludes the top, so the value is 1 to 5.
        a = Random.Range(1, 6);
        animator = GetComponentInChildren<Animator>();
        // Needs an Animator on this object or a child, else this throws.
        animator.SetInteger("randomsayi", a);
    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
