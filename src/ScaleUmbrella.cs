/*
 * Grows the object uniformly from zero at scaleSpeed per second while DoScale is set, holds it at
 * scaleLimit, and spins it 10° about z on every frame.
 */
using UnityEngine;

public class ScaleUmbrella : MonoBehaviour
{
    public float scaleSpeed;
    float scale;
    public float scaleLimit;
    public bool DoScale;

    void Start()
    {
        // Start overwrites the inspector values, so growth to the limit always takes 7 / 0.7 = 10
        // s.
        scaleSpeed = 0.7f;
        scale = 0.0f;
        scaleLimit = 7.0f;
    }

    void Update()
    {
        if (DoScale)
        {
            scale = scale + Time.deltaTime * scaleSpeed;
            if (transform.localScale.x < scaleLimit)
                transform.localScale = new Vector3(scale, scale, scale);
            if (transform.localScale.x > scaleLimit)
                transform.localScale = new Vector3(scaleLimit, scaleLimit, scaleLimit);

        }
        transform.Rotate(new Vector3(0, 0, 10));
    }

    void OnCollisionEnter(Collision collision)
    {

    }
}
