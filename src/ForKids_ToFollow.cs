/*
 * Steers the attached NavMeshAgent toward the target's position every frame and sets the
 * Animator's walk flag from the agent's remaining distance.
 */
using UnityEngine;
using UnityEngine.AI;

public class ForKids_ToFollow : MonoBehaviour
{

	public GameObject target;

	private NavMeshAgent agent;
	private Animator anim;

	// Use this for initialization
	void Start ()
	{
		anim = this.gameObject.GetComponent<Animator> ();
		agent = this.gameObject.GetComponent<NavMeshAgent> ();

		agent.SetDestination (target.transform.position);
		if (agent.remainingDistance <= 1) {
			anim.SetBool ("walk", false);
		} else {
			anim.SetBool ("walk", true);
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (target != null) {
			agent.SetDestination (target.transform.position);
			// Within one unit of the destination the walk flag is cleared so the character stands;
			// any farther away and it walks.
			if (agent.remainingDistance <= 1) {
				anim.SetBool ("walk", false);
			} else {
				anim.SetBool ("walk", true);
			}
		}
	}
}
