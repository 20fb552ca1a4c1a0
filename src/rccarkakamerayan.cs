using UnityEngine;

/// <summary>
/// Adds no behaviour to the GameObject it is attached to.
/// </summary>
public class rccarkakamerayan : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
