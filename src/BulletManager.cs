using UnityEngine;

public class BulletManager : MonoBehaviour {

    public static BulletManager I;
    public Object[] smoke_object;
    public Transform[] shotpoes;
    // Use this for initialization
    void Awake(){
        // The most recent instance to wake becomes I.
        I = this;
    }
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Rotates v_input in the XY plane by euler.z degrees, counter-clockwise; the result's z is
    /// always 0. For example, (1,0) at 90 gives about (0,1).
    /// </summary>
    public static Vector3 Xoay2D(Vector3 v_input, Vector3 euler) {
        // 57.2958 is degrees per radian.
        float angle = euler.z / 57.2958f;
        return new Vector3(
            v_input.x * Mathf.Cos(angle) - v_input.y * Mathf.Sin(angle),
            v_input.x * Mathf.Sin(angle) + v_input.y * Mathf.Cos(angle)
        );
    }
}
