/*
 * Lets its object pick up a box it touches with Space, then drop it to the right with Space or to
 * the left with Z. The collision callbacks record which box is in reach, and Update parents that
 * box under this object while it is carried.
 */
using UnityEngine;

public class TAKE : MonoBehaviour
{
    public bool Taking = false;
    bool canTake = false;
    GameObject target;
    void Start()
    {
        
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {
            if (Taking == false)
            {
                if(canTake==true)
                {
                    target.transform.parent = gameObject.transform;
                    target.transform.localPosition = new Vector3(0, 3, -1);
                    Taking = true;
                }
            }
            else
            {
                // The offset is set before unparenting, so it is relative to this object; after
                // unparenting, the box keeps that world position.
                target.transform.localPosition = new Vector3(4, 0, -1);
                target.transform.parent = null;
                Taking = false;
            }
        }
        if (Input.GetKeyDown(KeyCode.Z)&&Taking==true)
        {
            target.transform.localPosition = new Vector3(-4, 0, -1);
            target.transform.parent = null;
            Taking = false;
        }   
    }

    private void OnCollisionEnter2D(Collision2D col2)
    {
        // A new target is recorded only while the hands are empty, so touching another box never
        // replaces the held one.
        if(col2.gameObject.tag=="box"&&Taking==false)
        {
            canTake = true;
            target = col2.gameObject;
        }
    }
    public void OnCollisionExit2D(Collision2D col2)
    {
        if (col2.gameObject.tag == "box")
        {
            canTake = false;
        }
    }
}
