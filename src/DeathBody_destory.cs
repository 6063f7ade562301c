using UnityEngine;
using System.Collections;

public class DeathBody_destory : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine(Death());
	}

	/// <summary>
	/// Waits 2.5 seconds of scaled game time, then destroys this object.
	/// </summary>
	IEnumerator Death () {
		yield return new WaitForSeconds(2.5f);
		Destroy(transform.gameObject);
	}

	// Update is called once per frame
	void Update () {
	
	}
}
