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

        float heading = Input.GetAxis("Horizontal");
        float direction = Input.GetAxis("Vertical");
        
        if (heading > 0)
        {
            rb2d.AddForce(new Vector2(1 * speed,0));
        }

        if (heading < 0)
        {
            rb2d.AddForce(new Vector2(-1 * speed,0));
        }

        if (direction > 0)
        {
            rb2d.AddForce(new Vector2(0,1 * speed));
        }

        if (direction < 0)
        {
            rb2d.AddForce(new Vector2(0,-1 * speed));
        }
    }
}
