/*
 * Each public method plays a named clip on the Animation component attached to this object.
 */
using UnityEngine;

public class Forklift_System : MonoBehaviour {

	public float hiz = 0.03f;
    public void Kapat()
    {
        gameObject.GetComponent<Animation>().Play("open slow");
    }
    public void ac()
    {
        gameObject.GetComponent<Animation>().Play("close slow");
    }
}
