/*
 * Finds two objects by tag at start; the O key then enables only the second one's CapsuleCollider,
 * and the P key enables only the first one's.
 */
using UnityEngine;

public class PlayerSwitch : MonoBehaviour
{
    public GameObject player1;
    public GameObject player2;

    private void Start()
    {
        // These lookups overwrite any objects assigned in the Inspector, and a tag with no match
        // leaves the field null.
        player2 = GameObject.FindGameObjectWithTag("player2");
        player1 = GameObject.FindGameObjectWithTag("player1");
    }

    // Update is called once per frame
    private void Update()
    {
        if(Input.GetKeyDown(KeyCode.O))
        {
            player1.GetComponent<CapsuleCollider>().enabled = false;
            player2.GetComponent<CapsuleCollider>().enabled = true;
        }

        if (Input.GetKeyDown(KeyCode.P))
        {
            player1.GetComponent<CapsuleCollider>().enabled = true;
            player2.GetComponent<CapsuleCollider>().enabled = false;
        }
    }
}
