/*
 * Fades a persistent audio loop in and out from the static playhack flag. At 1, it starts playback
 * once at full volume. At 0, it starts a repeating fade that stops playback when the volume
 * reaches zero. GameVars.hacksound_on tracks both states.
 */
using UnityEngine;

public class HackingSound : MonoBehaviour {
	public int banana;
	public static int playhack ;
	void	Start (){
		DontDestroyOnLoad(transform.gameObject);
		GetComponent<AudioSource>().Stop();
	}
	void	Update (){
		if(playhack == 1){
			if(banana == 0){
				GetComponent<AudioSource>().Play();
			}
			banana = 1;
			GetComponent<AudioSource>().volume = 1;
			GameVars.hacksound_on = 1;
		}
		else{
			if(playhack == 0){
				if(GetComponent<AudioSource>().volume <= 0){
				}
				else if(!IsInvoking("lowersound")){
					InvokeRepeating("lowersound", 0, 0.5f);
				}
			}
		}
	}
	void	lowersound (){
		// Starting from volume 1, steps of 0.007 every 0.5 s take 143 calls, about 71 seconds, to
		// reach zero.
		GetComponent<AudioSource>().volume = GetComponent<AudioSource>().volume - 0.007f;
		if(GetComponent<AudioSource>().volume > 0){
		}
		else{
			GetComponent<AudioSource>().Stop();
			banana = 0;
			CancelInvoke("lowersound");
			GameVars.hacksound_on = 0;
		}
	}
}
