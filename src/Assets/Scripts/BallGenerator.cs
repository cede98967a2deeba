/*
 * Spawns a ball one unit ahead of the camera and pushes it forward while space is held, at most
 * once per second.
 */
using UnityEngine;

public partial class BallGenerator : MonoBehaviour
{
    public float force;
    public GameObject ballPrefab;
    public GameObject camera;
    float cdTime;
    public BallGenerator()
    {
        force = 1000f;
    }
    void Update()
    {
        cdTime -= Time.deltaTime;
        // cdTime starts at zero, so the first frame with space held fires.
        if (Input.GetKey("space") && cdTime < 0.0f)
        {
            cdTime = 1f;
            GameObject ball = Instantiate(ballPrefab);

            Vector3 dir = camera.transform.rotation * Vector3.forward;
            Vector3 startPosition = camera.transform.position + dir;
            ball.transform.position = startPosition;

            Rigidbody ballRigidbody = ball.GetComponent<Rigidbody>();
            ballRigidbody.AddForce(dir * force);
        }
    }
}
