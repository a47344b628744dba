/*
 * Places copies of the prefabs held in its fields, keeping one queue of copies per prefab in
 * kopyalar. Each public method picks its prefab, by index for the arrays, and hands it to
 * activate. activate makes new copies until a prefab has adet of them, then moves and turns on the
 * oldest one again.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// yol, engel ve yan yollari tekrar tekrar kullanan havuz.
/// </summary>
public class Pool : MonoBehaviour {

    public GameObject yol;
    public GameObject[] engeller;
    public GameObject[] yanYollar;
    public GameObject[] yanYollarTers;
    public GameObject tekYanYol;
    public GameObject yanyolTrig;
    // Copies made of each prefab; past this the oldest copy is moved.
    public int adet = 10;

    Dictionary<GameObject, Queue<GameObject>> kopyalar = new Dictionary<GameObject, Queue<GameObject>>();

    public void activateYol(Vector3 pos, Quaternion rot) { activate(yol, pos, rot); }
    public void activateEngel(int i, Vector3 pos, Quaternion rot) { activate(engeller[i], pos, rot); }
    public void activateYanYol(int i, Vector3 pos, Quaternion rot) { activate(yanYollar[i], pos, rot); }
    /// <summary>
    /// Keeps the mirrored prefab's own rotation rather than taking one from the caller.
    /// </summary>
    public void activateYanYolTers(int i, Vector3 pos) { activate(yanYollarTers[i], pos, yanYollarTers[i].transform.rotation); }
    public void activateTekYanYol(Vector3 pos, Quaternion rot) { activate(tekYanYol, pos, rot); }
    public void activateYanyolTrig(Vector3 pos, Quaternion rot) { activate(yanyolTrig, pos, rot); }

    void activate(GameObject prefab, Vector3 pos, Quaternion rot)
    {
        if (!kopyalar.ContainsKey(prefab)) kopyalar[prefab] = new Queue<GameObject>();
        Queue<GameObject> kopya = kopyalar[prefab];
        // With adet 10, calls one to ten each instantiate; the eleventh dequeues the first copy,
        // and the line below queues it again at the back.
        GameObject obj = kopya.Count < adet ? Instantiate(prefab) : kopya.Dequeue();
        kopya.Enqueue(obj);
        obj.transform.position = pos;
        obj.transform.rotation = rot;
        obj.SetActive(true);
    }
}
