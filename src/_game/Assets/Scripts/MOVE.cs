/*
 * Moves its object with the arrow keys: holding left or right shifts it 0.1 units each frame, and
 * each press of up lifts it 1 unit.
 */
using UnityEngine;

public class MOVE : MonoBehaviour
{
    void Start()
    {
        
    }
    void Update()
    {
        if (Input.GetKey(KeyCode.RightArrow))
        {
            // The step is not scaled by frame time, so speed depends on frame rate.
            gameObject.transform.position += new Vector3(0.1f, 0);
        }
        if (Input.GetKey(KeyCode.LeftArrow))
        {
            gameObject.transform.position += new Vector3(-0.1f, 0);
        }
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            gameObject.transform.position += new Vector3(0, 1f);
        }
    }
}
