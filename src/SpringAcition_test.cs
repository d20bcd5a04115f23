/*
 * Spring that reacts to an object tagged Player: entering its trigger plays the spring sound and
 * animation, and a solid collision replaces the player's velocity with a flipped copy of the
 * player's maxVelocity.
 */
using UnityEngine;

public class SpringAcition_test : MonoBehaviour
{
    Animator anim;
    [SerializeField] bool VelocityVectorX;

    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
    }
    private void OnTriggerEnter2D(Collider2D player)
    {
        //　衝突相手のタグがPlayerだった場合
        if (player.gameObject.tag == "Player")
        {
            SoundManager.Instance.PlaySE("Spring");
            anim.SetTrigger("SetAnimator");//tageをもつgameobjectをアニメーションへ遷移させる。
        }
    }

    private void OnCollisionEnter2D(Collision2D player)
    {
        if (player.gameObject.tag == "Player")
        {
            if (VelocityVectorX == false)
            {
                // Negates both components, e.g. maxVelocity (3, 10) becomes (-3, -10).
                player.gameObject.GetComponent<Rigidbody2D>().velocity = player.gameObject.GetComponent<Player>().maxVelocity * -1;
            }
            else
            {

                // Negates only y, so (3, 10) becomes (3, -10).
                player.gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(player.gameObject.GetComponent<Player>().maxVelocity.x, player.gameObject.GetComponent<Player>().maxVelocity.y * -1);
            }

        }
    }
}
