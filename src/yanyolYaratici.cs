/*
 * Places side-road pieces from the pool along z: Start places four, and each later YanyolYarat
 * call, such as one from yoltriggerCamera, places one more and then moves this spawner 168 units
 * ahead.
 */
using UnityEngine;

public class yanyolYaratici : MonoBehaviour
{

    public Pool pool;
    int a;
    int b;


    // Use this for initialization
    void Start()
    {
        YanyolYarat();
        YanyolYarat();
        YanyolYarat();
        YanyolYarat();
    }

    public void YanyolYarat()
    {
        // Range's int maximum is exclusive, so a runs from 0 to 9, and 9 (one chance in ten) takes
        // the single-road branch.
        a = Random.Range(0, 10);




        if (a == 9)
        {

            TekYanyolYarat();

        }
        else
        {
            b = Random.Range(0, 9);


            // Resolves to the two-argument overload, so this is not recursion.
            YanyolYarat(a, b);
        }



        this.gameObject.transform.position = new Vector3(this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z + 168);

    }
    //tek yan yol oluşturuyor
    public void TekYanyolYarat()
    {

        pool.activateYanyolTrig(this.gameObject.transform.position, Quaternion.identity);

        pool.activateTekYanYol(this.gameObject.transform.position, Quaternion.identity);

    }
    //yanyol oluşturuyor
    public void YanyolYarat(int yanYol, int ters)
    {
        pool.activateYanYol(yanYol, this.gameObject.transform.position, Quaternion.identity);
       
        pool.activateYanyolTrig(this.gameObject.transform.position, Quaternion.identity);

        pool.activateYanYolTers(ters, this.gameObject.transform.position);

    }
}
