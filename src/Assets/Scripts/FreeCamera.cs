/*
 * Moves the object along its local axes at a fixed speed from the movement axes, and turns it with
 * the mouse by yawing about world up and pitching about its own right axis.
 */
using UnityEngine;

public partial class FreeCamera : MonoBehaviour
{
    public float moveSpeed;
    public FreeCamera()
    {
        moveSpeed = 5f;
    }
    void Update()
    {
        var deltaTime = Time.deltaTime;
        var dir = new Vector3(0, 0, 0);
        if (Input.GetAxis("Horizontal") < 0)
        {
            dir += new Vector3(-1, 0, 0);
        }
        else if (Input.GetAxis("Horizontal") > 0)
        {
            dir += new Vector3(1, 0, 0);   
        }
        
        if (Input.GetAxis("Vertical") > 0)
        {
            dir += new Vector3(0, 0, 1);
        }
        else if (Input.GetAxis("Vertical") < 0)
        {
            dir += new Vector3(0, 0, -1);
        }
        // Keeps diagonal speed equal to straight speed; zero input stays zero.
        dir.Normalize();

        transform.Translate(
            dir * deltaTime * moveSpeed
            );

        const float SCALER = 2f;
        transform.RotateAround(Vector3.up, deltaTime * Input.GetAxis("Mouse X") * SCALER);
        // Taken after the yaw so the pitch uses the new facing.
        var right = transform.rotation * Vector3.right;
        transform.RotateAround(right, - deltaTime * Input.GetAxis("Mouse Y") * SCALER);
    }
}
