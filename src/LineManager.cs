/*
 * Draws a short-lived line along an LPath. Each AddLine call spawns a LineRenderer from
 * line_prefab under this object and places one vertex per path cell. A coroutine then destroys the
 * line after 0.3 seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LineManager : MonoBehaviour {
	public static LineManager I;
	public Object line_prefab;
	// Use this for initialization
	void Awake () {
		I=this;
	}
	
	void Start () {
	
	}
	void Update () {
	
	}
	public void AddLine(LPath path){
		GameObject g_line=Instantiate(line_prefab) as GameObject;
		g_line.transform.SetParent(transform);
		LineRenderer line=g_line.GetComponent<LineRenderer>();
		Vector3 tpos;
		List<Vec2> allposes=path.getallposes();
		line.SetVertexCount(allposes.Count);
		
		
		float jitter=Map.CELL_WIDTH*0.2f;
		for(int i=0;i<allposes.Count;i++){
			tpos=Map.GetPosition(allposes[i]);
			// Only the inner vertices are jittered, by up to 20% of a cell width per axis, so the
			// ends stay exactly on their cells.
			if(i!=0 && i!=allposes.Count-1){
				tpos.x+=Random.Range(-jitter,jitter);
				tpos.y+=Random.Range(-jitter,jitter);
			}
			line.SetPosition (i,tpos);
		}
		StartCoroutine(autoremove(g_line) );
		
		
	}
	IEnumerator autoremove(GameObject g){
		yield return new WaitForSeconds(0.3f);
		Destroy(g);
	}
}
