/*
 * Each frame, moves the object 0.1 units along x or y for each held arrow key; opposite keys
 * cancel out, and the step is per frame, so speed follows frame rate.
 */
using UnityEngine;

public class ArrowMovement : MonoBehaviour
{
    public float bottomy;
    public float topy;
    public float leftx;
    public float rightx;
    void Update()
    {
        // Vector3 is a struct, so this is a copy that must be written back.
        Vector3 game_object_transform = transform.position;

        bool l_pressed = Input.GetKey(KeyCode.LeftArrow);
        bool r_pressed = Input.GetKey(KeyCode.RightArrow);
        bool u_pressed = Input.GetKey(KeyCode.UpArrow);
        bool d_pressed = Input.GetKey(KeyCode.DownArrow);

        if (l_pressed)
        {
            game_object_transform.x -= 0.1f;
        }

        if (r_pressed)
        {
            game_object_transform.x += 0.1f;
        }

        if (u_pressed)
        {
            game_object_transform.y += 0.1f;
        }

        if (d_pressed)
        {
            game_object_transform.y -= 0.1f;
        }

        // Without this write-back the object would not move.
        transform.position = game_object_transform;
    }
}
