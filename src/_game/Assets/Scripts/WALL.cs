/*
 * When a jewel-tagged collider enters this trigger, destroys the jewel and hides the linked wall
 * object.
 */
using UnityEngine;

public class WALL : MonoBehaviour
{

    public GameObject wall123;
    void Start()
    {
        
    }

    void Update()
    {
        
    }
    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.tag == "jewel")
        {
            Destroy(col.gameObject);
            wall123.SetActive(false);
        }
    }
}
