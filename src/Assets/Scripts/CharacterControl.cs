/*
 * Feeds the movement axes into the Animator each frame as blend values and turns Q and E presses
 * into attack triggers.
 */
using UnityEngine;

public partial class CharacterControl : MonoBehaviour
{
    Animator animator;
    void Start()
    {
        animator = GetComponent<Animator>();
    }

    void Update()
    {
        var run = Input.GetAxis("Run");
        var v = Input.GetAxis("Vertical");
        // Holding Run scales the value: Run 1 with Vertical 1 gives forward 2.
        animator.SetFloat("forward", v * (1+run));
        var h = Input.GetAxis("Horizontal");
        animator.SetFloat("side", h * (1+run));

        if (Input.GetKeyDown("q"))
        {
            animator.SetInteger("AttackType", 0);
            animator.SetTrigger("AttackTriggered");
        }
        else if (Input.GetKeyDown("e"))
        {
            animator.SetInteger("AttackType", 1);
            animator.SetTrigger("AttackTriggered");
        }
    }
}
