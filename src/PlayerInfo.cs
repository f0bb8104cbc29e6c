/*
 * Declares player values as static wrappers, each given a default and a key string. The static
 * constructor runs on first use and repairs hero data: any of heroes 0 to 6 with a level below 1
 * is set to 1. Also, in HEROS_ID, any of slots 1 to 4 that equals slot 0 is set to its index plus
 * one; for example, a duplicate in slot 3 becomes 4.
 */
using UnityEngine;
public class PlayerInfo
{
	public static SuperInt SCORE_BEST=new SuperInt(0,"df23");
	public static SuperString NAME=new SuperString("noname","sd");
	public static SuperInt IS_RATE = new SuperInt(0,"dfdfsd");
	public static SuperInt IS_FACE = new SuperInt(0,"dfdgdvd");
	public static SuperInt COIN = new SuperInt(0,"dkfjkj");
	public static SuperArrayInt HEROS_LEVEL_T = new SuperArrayInt(30,0,"dfsdfcdfsdf");
	public static SuperArrayInt HEROS_ID = new SuperArrayInt(5,0,"dfgdfg");
	public static SuperIntEncryption GEM=new SuperIntEncryption(0,"sdfsdf");
	public static SuperInt EXP = new SuperInt(0,"dsdfzsdfl;k");
	public static SuperInt NUM_CLASSIC = new SuperInt(0,"Sdf");
	
	static PlayerInfo(){
		for(int i=0;i<7;i++){
			if(HEROS_LEVEL_T.Get(i)<=0){
				HEROS_LEVEL_T.SetAndSave(i,1);
			}
		}
		for(int i=1;i<5;i++){
			if(HEROS_ID.Get(0)==HEROS_ID.Get(i)){
				HEROS_ID.SetAndSave(i,i+1);
			}
		}
	}


	
}
