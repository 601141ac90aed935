using UnityEngine;

public class Cubebile1 : MonoBehaviour
{
    float laskuri = 0f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        laskuri += Time.deltaTime;
        if(laskuri <= 1f){
            transform.Translate(Vector3.left * Time.deltaTime * 10);
        }
        // At exactly one second both branches run and cancel out, so that frame moves nowhere.
        if(laskuri >= 1f){
            transform.Translate(Vector3.right * Time.deltaTime * 10);
        }
        if(laskuri >=2f) 
        {
            // Resets to zero, dropping any time past two seconds.
            laskuri =0f;
        }
    }
}
