/*
 * Converts layout values to pixels: "PER" treats the value as a percentage of the screen size read
 * at construction, and "ABS" uses it as pixels.
 */
using UnityEngine;

public class Composition {
	
	private int x,y,w,h;
	private int screenW,screenH;
	
	// Use this for initialization
	public Composition() {
		screenW = Screen.width;
		screenH = Screen.height;
	}
	public int calcX(float xPer, string type) {
		
		if(type.Equals("PER")) {
			
			// The cast truncates, so with screenW 1920 and xPer 25 the result is 480. Any type
			// other than PER or ABS returns the last stored x, which starts at 0. A null type
			// throws.
			x = (int)(screenW * xPer /100);
			
		}
		else if(type.Equals("ABS")) {
			
			x = (int)xPer;  
		}
		return x;
	} 
	
	
	
	
	
	
	public int calcY(float yPer, string type) {
		
		if(type.Equals("PER")) {
			
			// Screen size is read only in the constructor, so a resolution change needs a new
			// Composition.
			y = (int)(screenH * yPer /100); 
			
			
		}
		else if(type.Equals("ABS")) {
			
			y = (int)yPer;  
		}
		return y;
	} 
	 
	
	public int calcW(float wPer, string type) {
		
		if(type.Equals("PER")) {
			
			w = (int)(screenW * wPer /100);
			
		}
		else if(type.Equals("ABS")) {
			
			w = (int)wPer;  
		}
		return w;
	} 
	
	
	
	public int calcH(float hPer, string type) {
		
		if(type.Equals("PER")) {
			
			h = (int)(screenH * hPer /100);
			
		} 
		else if(type.Equals("ABS")) {

			h = (int)hPer;	
		}
		return h;
	} 

	void Update () {
		
	}
	
	void OnGUI() {
		
	}
	
}
