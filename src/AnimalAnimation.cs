/*
 * Sets the Animator's "Clicked" bool on mouse clicks, or at start when idleStart is false.
 */
using UnityEngine;


public class AnimalAnimation : MonoBehaviour {

[SerializeField]private bool idleStart = true;

	void Start () {

		Animator anim = GetComponent<Animator>();
	if (idleStart == false) {
			anim.SetBool("Clicked",true);
		}

	}

	void OnMouseDown () {
		
		Animator anim = GetComponent<Animator>();
		anim.SetBool("Clicked",true);

	}
	/// <summary>
	/// Public entry that clears "Clicked"; the only shown code that sets it false.
	/// </summary>
	public void PleaseStopIt () {
		Animator anim = GetComponent<Animator>();
		anim.SetBool("Clicked",false);
		
	}
}
