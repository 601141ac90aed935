using UnityEngine;

public class Cube2 : MonoBehaviour
{
    Vector3 point;
    public GameObject target2;
    // Start is called before the first frame update
    void Start()
    {
        // Cached once, so the orbit centre stays at the target's starting position even if the
        // target moves later.
        point = target2.transform.position;
        transform.LookAt(point);
    }

    // Update is called once per frame
    void Update()
    {
        transform.localScale += new Vector3(0, -0.001f, 0.01f);
        transform.RotateAround(point, new Vector3(0, -0.3f, -0.3f), Time.deltaTime);
    }
}
