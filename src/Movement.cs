/*
 * Each physics step pushes the attached Rigidbody2D with a force of size speed along each axis
 * whose input is nonzero, so diagonal input applies both pushes.
 */
using UnityEngine;

public class Movement : MonoBehaviour
{
    public float speed;

    private GameObject player;
    private Rigidbody2D rb2d;

    void Start()
    {
        player = this.gameObject;
        rb2d = player.GetComponent<Rigidbody2D >();
    }

   private void FixedUpdate()
    {
        player.transform.Rotate(new Vector3(0, 0, 0));

        // Only the sign of each axis is used, so a half-tilted stick pushes as hard as a full one.
        float horizontal = Input.GetAxis("Horizontal");
        float vertical = Input.GetAxis("Vertical");
        
        if (horizontal > 0)
        {
            rb2d.AddForce(new Vector2(1 * speed,0));
        }

        if (horizontal < 0)
        {
            rb2d.AddForce(new Vector2(-1 * speed,0));
        }

        if (vertical > 0)
        {
            rb2d.AddForce(new Vector2(0,1 * speed));
        }

        if (vertical < 0)
        {
            rb2d.AddForce(new Vector2(0,-1 * speed));
        }
    }
}
