/*
 * Turns the object about the world Y axis while the first touch drags, at 0.1 degrees per pixel of
 * horizontal movement.
 */
using UnityEngine;

public class Objectrotation : MonoBehaviour
{
    private Touch touch;
    private Quaternion rotationY;
    private float rotationSpeedModifier = 0.1f;

    private void Update()
    {
        if (Input.touchCount > 0)
        {
            touch = Input.GetTouch(0);
            if (touch.phase == TouchPhase.Moved)
            {
                // For example, a 50-pixel drag to the right gives a turn of -5 degrees.
                rotationY = Quaternion.Euler(0f, -touch.deltaPosition.x * rotationSpeedModifier, 0f);
                // Multiplying on the left applies the turn in world space.
                transform.rotation = rotationY * transform.rotation;
            }
        }
    }
}
