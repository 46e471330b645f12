/*
 * When the object tagged mainc enters this trigger, destroys it and shows the win text object.
 */
using UnityEngine;
using UnityEngine.UI;
public class WIN : MonoBehaviour
{
    public GameObject WinText;
    void Start()
    {
      
    }

    

    void Update()
    {
        
    }
    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.tag == "mainc")
        {
            Destroy(col.gameObject);
            WinText.SetActive(true);
        }
    }

}
