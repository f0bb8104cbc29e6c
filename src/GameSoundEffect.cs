using UnityEngine;
using System.Collections.Generic;

public class GameSoundEffect : MonoBehaviour
{

	 public static GameSoundEffect I;
	 public AudioSource audio2;
	 /// <summary>
	 /// One timestamp is shared by all effect names, so a throttled call blocks any other throttled
	 /// effect within t seconds.
	 /// </summary>
	 private float last_time;
	
	 public Dictionary<string, AudioClip> LIST = new Dictionary<string, AudioClip>();
	
	 // Use this for initialization
	 void Awake ()
	 {
	  I = this;
	  audio2 = GetComponent<AudioSource>();
	 }
	 void Start ()
	 {
	 
	 }
	
	 // Update is called once per frame
	 void Update ()
	 {
	 
	 }
	
	 public void PlayEffect (string effect)
	 {
	  if(effect!="null"){
	   GetComponent<AudioSource>().PlayOneShot(get(effect));
	   }
	 }
	 public void PlayEffect (string effect,float t)
	 {
	  if(Time.time-last_time<t){
	  return;
	  }
	   last_time=Time.time;
	  if(effect!="null"){
	   GetComponent<AudioSource>().PlayOneShot(get(effect));
	   }
	 }
	 public void PlayEffect_Inside (string effect,Vector3 pos)
	 {
	  // Only x and y are compared, against the camera's local position; farther than 2 units plays
	  // nothing.
	  if( Mathf.Sqrt((Camera.main.transform.localPosition.x-pos.x)*(Camera.main.transform.localPosition.x-pos.x)+(Camera.main.transform.localPosition.y-pos.y)*(Camera.main.transform.localPosition.y-pos.y) )>2.0f ){
	  return;
	  }
	  if(effect!="null"){
	   GetComponent<AudioSource>().PlayOneShot(get(effect));
	   }
	 }
	
	 public AudioClip get(string effect){
	  if(effect==null)return null;
	  if(!LIST.ContainsKey(effect))
	  {
	   AudioClip audio=Resources.Load("audioclip/"+effect) as AudioClip;
	   LIST.Add(effect,audio);
	   
	  }
	  return LIST[effect];
	 }
}
